namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Generated from operation object interface and cdl for dotnet client builds 
    /// </summary>
    public enum _enParameterRectangularScanTypeEventIDs
    {
        /// <summary>
        /// Value change event ID 1; keep the number fixed to match the interface.
        /// </summary>
        event_OnParameterRectangularScanTypeValueChanged = 1
    }
}
