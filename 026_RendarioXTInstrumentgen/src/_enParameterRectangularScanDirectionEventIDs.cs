namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Generated from operation object interface and cdl for dotnet client builds 
    /// </summary>
    public enum _enParameterRectangularScanDirectionEventIDs
    {
        /// <summary>
        /// Value change event ID 1, distinct from the circular scan direction enum only by the enum
        /// type.
        /// </summary>
        event_OnParameterRectangularScanDirectionValueChanged = 1
    }
}
