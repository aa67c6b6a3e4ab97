/*
 * Event IDs for a float pair control item; every member has the same number as its counterpart in
 * _enControlItemFloatEventIDs, so code switching on the raw value can share one mapping for both.
 */
namespace Common
{
    public enum _enControlItemFloatPairEventIDs
    {
        event_ControlItemFloatPair_OnAbortableChanged = 3,
        event_ControlItemFloatPair_OnControllableChanged = 2,
        event_ControlItemFloatPair_OnError = 9,
        event_ControlItemFloatPair_OnFinished = 10,
        event_ControlItemFloatPair_OnHysteresisChanged = 8,
        event_ControlItemFloatPair_OnLogicalLimitsChanged = 7,
        event_ControlItemFloatPair_OnMeasuredValueChanged = 6,
        event_ControlItemFloatPair_OnSensitivityChanged = 11,
        event_ControlItemFloatPair_OnSynchronizedChanged = 1,
        event_ControlItemFloatPair_OnTargetValueChanged = 5,
        event_ControlItemFloatPair_OnValueChanged = 4
    }
}
