/*
 * Single event ID for a string item's controllability change.
 */
namespace Common
{
    public enum _enStringItemEventIDs
    {
        event_StringItem_OnControllableChanged = 1
    }
}
