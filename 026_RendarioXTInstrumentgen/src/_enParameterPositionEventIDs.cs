namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Generated from operation object interface and cdl for dotnet client builds 
    /// </summary>
    public enum _enParameterPositionEventIDs
    {
        /// <summary>
        /// Value change uses 1 and accessibility change jumps to 10; IDs 2 to 9 are not used here.
        /// </summary>
        event_OnParameterPositionValueChanged = 1,
        event_OnParameterPositionAccessibleChanged = 10
    }
}
