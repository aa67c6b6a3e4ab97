namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Generated from operation object interface and cdl for dotnet client builds 
    /// </summary>
    public enum _enParameterCircularScanTypeEventIDs
    {
        /// <summary>
        /// Value change event ID 1; the subscriber must know the parameter type to interpret it.
        /// </summary>
        event_OnParameterCircularScanTypeValueChanged = 1
    }

}
