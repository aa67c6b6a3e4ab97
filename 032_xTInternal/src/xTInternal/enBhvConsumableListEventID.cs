/*
 * Four consumable-list event codes, 1 to 4, with zero left unnamed as the default.
 */
namespace xTInternal
{
    public enum enBhvConsumableListEventID : int
    {
        event_OnBhvConsumableListEntryAdded = 1,
        event_OnBhvConsumableListEntryUpdated = 2,
        event_OnBhvConsumableListEntryRetracted = 3,
        event_OnBhvConsumableListEntryTick = 4
    }
}
