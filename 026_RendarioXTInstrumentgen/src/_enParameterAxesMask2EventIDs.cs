namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Generated from operation object interface and cdl for dotnet client builds 
    /// </summary>
    public enum _enParameterAxesMask2EventIDs
    {
        /// <summary>
        /// Single value change event with ID 1; the number is shared across many parameter
        /// interfaces.
        /// </summary>
        event_OnParameterAxesMask2ValueChanged = 1
    }
}
