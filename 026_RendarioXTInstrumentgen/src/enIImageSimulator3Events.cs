namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// EventIDs of IImageSimulator3 interface created from cdl and operation_interfaces files.
    /// </summary>
    public enum enIImageSimulator3Events
    {
        /// <summary>
        /// The single event ID is 1.
        /// </summary>
        ImageRequestSynchronousEvent = 1
    }
}
