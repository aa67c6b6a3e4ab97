namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Additional enums needed for .Net client build. 
    /// These enums are not defined in tlb.
    /// </summary>
    public enum _enInstrumentEventIDs
    {
        /// <summary>
        /// The numeric values identify instrument events on the wire, so reordering or renumbering
        /// would misroute notifications.
        /// </summary>
        event_OnInstrumentStateChanged = 1,
        event_OnInstrumentLocked = 2,
        event_OnInstrumentUnlocked = 3,
        event_OnInstrumentClientConnect = 4,
        event_OnInstrumentClientDisconnect = 5
    }
}
