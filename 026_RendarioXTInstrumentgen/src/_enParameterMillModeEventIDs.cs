namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Generated from operation object interface and cdl for dotnet client builds 
    /// </summary>
    public enum _enParameterMillModeEventIDs
    {
        /// <summary>
        /// Value change event ID 1; renumbering would break matching against device notifications.
        /// </summary>
        event_OnParameterMillModeValueChanged = 1
    }
}
