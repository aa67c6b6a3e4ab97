/*
 * Event IDs for a float control item, 1 to 11; IDs 1 to 3 repeat the base control item events, and
 * sensitivity sits at 11, above Error and Finished.
 */
namespace Common
{
    public enum _enControlItemFloatEventIDs
    {
        event_ControlItemFloat_OnAbortableChanged = 3,
        event_ControlItemFloat_OnControllableChanged = 2,
        event_ControlItemFloat_OnError = 9,
        event_ControlItemFloat_OnFinished = 10,
        event_ControlItemFloat_OnHysteresisChanged = 8,
        event_ControlItemFloat_OnLogicalLimitsChanged = 7,
        event_ControlItemFloat_OnMeasuredValueChanged = 6,
        event_ControlItemFloat_OnSensitivityChanged = 11,
        event_ControlItemFloat_OnSynchronizedChanged = 1,
        event_ControlItemFloat_OnTargetValueChanged = 5,
        event_ControlItemFloat_OnValueChanged = 4
    }
}
