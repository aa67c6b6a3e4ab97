namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Generated from operation object interface and cdl for dotnet client builds 
    /// </summary>
    public enum _enParameterAreaCalculationEventIDs
    {
        /// <summary>
        /// Single value change event with ID 1, matching the other parameter event enums in this
        /// namespace.
        /// </summary>
        event_OnParameterAreaCalculationValueChanged = 1
    }
}
