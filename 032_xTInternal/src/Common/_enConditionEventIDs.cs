/*
 * Event IDs for changes in a condition's state and synchronized state.
 */
namespace Common
{
    public enum _enConditionEventIDs
    {
        event_OnConditionStateChanged = 1,
        event_OnConditionSynchronizedStateChanged = 2
    }
}
