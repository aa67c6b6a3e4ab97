/*
 * Event IDs for list content and controllability changes of an interface list.
 */
namespace Common
{
    public enum _enInterfaceListEventIDs
    {
        event_InterfaceList_OnControllableChanged = 2,
        event_InterfaceList_OnListChanged = 1
    }
}
