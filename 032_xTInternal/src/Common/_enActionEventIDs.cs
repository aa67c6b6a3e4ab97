/*
 * Event IDs an action can raise, numbered 1 to 11 with no gaps; members are listed alphabetically,
 * so read the values, not the order.
 */
namespace Common
{
    public enum _enActionEventIDs
    {
        event_OnActionAbortableChanged = 4,
        event_OnActionAborted = 10,
        event_OnActionCancellableChanged = 3,
        event_OnActionCancelled = 9,
        event_OnActionError = 8,
        event_OnActionFinished = 7,
        event_OnActionProgressChanged = 6,
        event_OnActionStartableChanged = 2,
        event_OnActionStateChanged = 1,
        event_OnActionSynchronizedChanged = 11,
        event_OnActionTimeoutChanged = 5
    }
}
