namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Generated from operation object interface and cdl for dotnet client builds 
    /// </summary>
    public enum _enParameterRCSScanMethodEventIDs
    {
        /// <summary>
        /// Value change event ID 1 for the RCS scan method parameter.
        /// </summary>
        event_OnParameterRCSScanMethodValueChanged = 1
    }
}
