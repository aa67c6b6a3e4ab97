/*
 * Single event ID for a hint change notification.
 */
namespace Common
{
    public enum _enHintEventIDs
    {
        event_Hint_OnHintChanged = 1
    }
}
