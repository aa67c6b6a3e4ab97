namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Generated from operation object interface and cdl for dotnet client builds 
    /// </summary>
    public enum _enSegmentEventIDs
    {
        /// <summary>
        /// The member names carry no segment prefix, so the enum type must be used to tell them
        /// apart.
        /// </summary>
        event_OnEnableChanged = 1,
        event_OnPolarityChanged = 2
    }
}
