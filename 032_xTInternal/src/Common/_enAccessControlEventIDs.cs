/*
 * Holds the single event ID raised for an access control controllability change.
 */
namespace Common
{
    public enum _enAccessControlEventIDs
    {
        event_OnAccessControlControllableChanged = 1
    }
}
