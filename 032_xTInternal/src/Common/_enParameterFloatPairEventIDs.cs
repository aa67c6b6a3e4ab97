/*
 * Same numbering as the float parameter events, applied to a float pair parameter.
 */
namespace Common
{
    public enum _enParameterFloatPairEventIDs
    {
        event_OnParameterFloatPairAccessibleChanged = 10,
        event_OnParameterFloatPairLimitsChanged = 2,
        event_OnParameterFloatPairValueChanged = 1
    }
}
