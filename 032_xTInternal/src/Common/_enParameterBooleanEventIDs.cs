/*
 * Boolean parameter events; accessibility uses 10, matching the base parameter enum.
 */
namespace Common
{
    public enum _enParameterBooleanEventIDs
    {
        event_OnParameterBooleanAccessibleChanged = 10,
        event_OnParameterBooleanValueChanged = 1
    }
}
