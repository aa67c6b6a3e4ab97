namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Generated from operation object interface and cdl for dotnet client builds 
    /// </summary>
    public enum _enPatternListEventIDs
    {
        /// <summary>
        /// Add and remove are distinct IDs; new events go after 2.
        /// </summary>
        event_OnPatternListPatternAdded = 1,
        event_OnPatternListPatternRemoved = 2
    }
}
