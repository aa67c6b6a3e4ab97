/*
 * Nine control-item event codes, 1 through 9 in sequence; since none is 0, an unset value of this
 * type is never mistaken for an event such as OnSynchronizedChanged.
 */
namespace xTInternal
{
    public enum _enBhvControlItemStateEventIDs : int
    {
        event_BhvControlItemState_OnSynchronizedChanged = 1,
        event_BhvControlItemState_OnControllableChanged = 2,
        event_BhvControlItemState_OnAbortableChanged = 3,
        event_BhvControlItemState_OnValueChanged = 4,
        event_BhvControlItemState_OnTargetValueChanged = 5,
        event_BhvControlItemState_OnStateAllowedChanged = 6,
        event_BhvControlItemState_OnStateDisallowedChanged = 7,
        event_BhvControlItemState_OnError = 8,
        event_BhvControlItemState_OnFinished = 9
    }
}
