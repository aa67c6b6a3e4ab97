/*
 * Base parameter event ID; each typed parameter enum reuses 10 for accessibility changes.
 */
namespace Common
{
    public enum _enParameterEventIDs
    {
        event_OnParameterAccessibleChanged = 10
    }
}
