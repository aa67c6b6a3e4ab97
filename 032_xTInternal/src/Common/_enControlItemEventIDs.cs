/*
 * Base event IDs 1 to 3, which each typed control item enum here repeats for the same three
 * events.
 */
namespace Common
{
    public enum _enControlItemEventIDs
    {
        event_ControlItem_OnAbortableChanged = 3,
        event_ControlItem_OnControllableChanged = 2,
        event_ControlItem_OnSynchronizedChanged = 1
    }
}
