namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// CR25950: To satisfy “Ability to Associate Consumable Lifetime with specific part number CTX” requirement.
    /// EventIDs of IConsumableList interface created from cdl and operation_interfaces files. 
    /// </summary>
    public enum enConsumableListEventID
    {
        /// <summary>
        /// Tick is its own event, 4, separate from Updated.
        /// </summary>
        event_OnConsumableListEntryAdded = 1,
        event_OnConsumableListEntryUpdated = 2,
        event_OnConsumableListEntryRetracted = 3,
        event_OnConsumableListEntryTick = 4
    }
}
