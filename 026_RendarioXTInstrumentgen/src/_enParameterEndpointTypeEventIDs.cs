namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Generated from operation object interface and cdl for dotnet client builds 
    /// </summary>
    public enum _enParameterEndpointTypeEventIDs
    {
        /// <summary>
        /// Value change event ID 1, numbered like every other parameter value change.
        /// </summary>
        event_OnParameterEndpointTypeValueChanged = 1
    }
}
