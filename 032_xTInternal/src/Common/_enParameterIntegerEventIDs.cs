/*
 * Integer parameter events, numbered like the float ones: value 1, limits 2, accessibility 10.
 */
namespace Common
{
    public enum _enParameterIntegerEventIDs
    {
        event_OnParameterIntegerAccessibleChanged = 10,
        event_OnParameterIntegerLimitsChanged = 2,
        event_OnParameterIntegerValueChanged = 1
    }
}
