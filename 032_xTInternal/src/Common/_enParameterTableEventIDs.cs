/*
 * Single event ID raised when a table parameter's output value changes.
 */
namespace Common
{
    public enum _enParameterTableEventIDs
    {
        event_OnParameterTableOutputValueChanged = 1
    }
}
