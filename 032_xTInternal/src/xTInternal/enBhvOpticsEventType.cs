/*
 * Values are implicit, running from Undefined = 0 to Controllable = 6, so reordering or inserting
 * members changes their numbers.
 */
namespace xTInternal
{
    public enum enBhvOpticsEventType : int
    {
        enBhvOpticsEventTypeUndefined,
        enBhvOpticsEventTypeActual,
        enBhvOpticsEventTypeTarget,
        enBhvOpticsEventTypeLimitMin,
        enBhvOpticsEventTypeLimitMax,
        enBhvOpticsEventTypeSensitivity,
        enBhvOpticsEventTypeControllable
    }
}
