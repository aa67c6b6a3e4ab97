namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Generated from operation object interface and cdl for dotnet client builds 
    /// </summary>
    public enum _enParameterEndpointAlgorithmTypeEventIDs
    {
        /// <summary>
        /// Value change event ID 1; the number alone does not identify which parameter changed.
        /// </summary>
        event_OnParameterEndpointAlgorithmTypeValueChanged = 1
    }
}
