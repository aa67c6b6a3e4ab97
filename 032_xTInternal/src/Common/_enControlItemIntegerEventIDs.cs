/*
 * Event IDs for an integer control item, 1 to 8; with no hysteresis, measured value or sensitivity
 * events, Error and Finished take 7 and 8.
 */
namespace Common
{
    public enum _enControlItemIntegerEventIDs
    {
        event_ControlItemInteger_OnAbortableChanged = 3,
        event_ControlItemInteger_OnControllableChanged = 2,
        event_ControlItemInteger_OnError = 7,
        event_ControlItemInteger_OnFinished = 8,
        event_ControlItemInteger_OnLogicalLimitsChanged = 6,
        event_ControlItemInteger_OnSynchronizedChanged = 1,
        event_ControlItemInteger_OnTargetValueChanged = 5,
        event_ControlItemInteger_OnValueChanged = 4
    }
}
