namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Generated from operation object interface and cdl for dotnet client builds 
    /// </summary>
    public enum _enParameterDBBeamTypeEventIDs
    {
        /// <summary>
        /// Value change event ID 1 for the beam type parameter, numbered like the other parameters.
        /// </summary>
        event_OnParameterDBBeamTypeValueChanged = 1
    }
}
