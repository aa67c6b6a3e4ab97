namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Generated from operation object interface and cdl for dotnet client builds 
    /// </summary>
    public enum _enParameterCircularScanDirectionEventIDs
    {
        /// <summary>
        /// Value change event ID 1, the same number used by every parameter type in this namespace.
        /// </summary>
        event_OnParameterCircularScanDirectionValueChanged = 1
    }
}
