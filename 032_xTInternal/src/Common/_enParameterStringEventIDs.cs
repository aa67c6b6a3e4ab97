/*
 * String parameter events; with no limits event, only IDs 1 and 10 exist.
 */
namespace Common
{
    public enum _enParameterStringEventIDs
    {
        event_OnParameterStringAccessibleChanged = 10,
        event_OnParameterStringValueChanged = 1
    }
}
