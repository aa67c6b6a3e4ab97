namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Additional enums needed for interface ICompustageActiveRod
    /// </summary>
    public enum enCompustageActiveRodEvents
    {
        /// <summary>
        /// IDs start at 300, apart from the Compustage device events, which start at 1.
        /// </summary>
        event_CompustageActiveRod_ActiveRodChanged = 300,
        event_CompustageActiveRod_AvailableRodsChanged = 301,
    }
}
