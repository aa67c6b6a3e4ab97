namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Generated from operation object interface and cdl for dotnet client builds 
    /// </summary>
    public enum _enParameterScanDirectionEventIDs
    {
        /// <summary>
        /// Value change event ID 1, the same number used by the other parameter event enums.
        /// </summary>
        event_OnParameterScanDirectionValueChanged = 1
    }
}
