namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Generated from operation object interface and cdl for dotnet client builds 
    /// </summary>
    public enum enCADPositionsEvents
    {
        /// <summary>
        /// A single ID for any change in the collection; the event does not say which entry
        /// changed.
        /// </summary>
        CADPositionsCollectionChanged = 1
    }
}
