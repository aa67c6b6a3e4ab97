/*
 * Event IDs for a state control item, 1 to 9; names drop the On prefix used elsewhere, and IDs 6
 * and 7 report changes in allowed and disallowed states.
 */
namespace Common
{
    public enum _enControlItemStateEventIDs
    {
        event_ControlItemState_AbortableChanged = 3,
        event_ControlItemState_ControllableChanged = 2,
        event_ControlItemState_Error = 8,
        event_ControlItemState_Finished = 9,
        event_ControlItemState_StateAllowedChanged = 6,
        event_ControlItemState_StateDisallowedChanged = 7,
        event_ControlItemState_SynchronizedChanged = 1,
        event_ControlItemState_TargetValueChanged = 5,
        event_ControlItemState_ValueChanged = 4
    }
}
