namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Generated from operation object interface and cdl for dotnet client builds 
    /// </summary>
    public enum _enParameterEndpointSignalTypeEventIDs
    {
        /// <summary>
        /// Value change event ID 1; keep the value fixed because it matches the generated
        /// interface.
        /// </summary>
        event_OnParameterEndpointSignalTypeValueChanged = 1
    }
}
