namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Generated from operation object interface and cdl for dotnet client builds 
    /// </summary>
    public enum _enParameterPolygonScanTypeEventIDs
    {
        /// <summary>
        /// Value change event ID 1, numbered like the other parameter types.
        /// </summary>
        event_OnParameterPolygonScanTypeValueChanged = 1
    }
}
