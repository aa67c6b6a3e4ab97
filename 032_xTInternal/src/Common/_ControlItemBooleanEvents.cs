/*
 * Event IDs for a boolean control item, numbered 1 to 7; the numbers, not the declaration order,
 * identify each event.
 */
namespace Common
{
    public enum _ControlItemBooleanEvents
    {
        event_ControlItemBoolean_OnAbortableChanged = 3,
        event_ControlItemBoolean_OnError = 6,
        event_ControlItemBoolean_OnControllableChanged = 2,
        event_ControlItemBoolean_OnFinished = 7,
        event_ControlItemBoolean_OnSynchronizedChanged = 1,
        event_ControlItemBoolean_OnTargetValueChanged = 5,
        event_ControlItemBoolean_OnValueChanged = 4
    }
}
