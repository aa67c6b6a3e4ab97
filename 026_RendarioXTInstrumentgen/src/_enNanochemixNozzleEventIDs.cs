namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// EventIDs of INanochemixNozzle interface created from cdl and operation_interfaces files.
    /// </summary>
    public enum _enNanochemixNozzleEventIDs
    {
        /// <summary>
        /// Same numbering as the gas enum, so an ID alone does not tell which Nanochemix interface
        /// raised it.
        /// </summary>
        event_NanochemixNozzle_StateChanged = 1,
        event_NanochemixNozzle_ControllableChanged = 2
    }
}
