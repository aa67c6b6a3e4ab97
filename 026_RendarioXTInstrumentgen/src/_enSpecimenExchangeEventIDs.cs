namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Generated from operation object interface and cdl for dotnet client builds 
    /// </summary>
    public enum _enSpecimenExchangeEventIDs
    {
        /// <summary>
        /// Sample type selection is raised as an event with ID 3, alongside the state events.
        /// </summary>
        event_SpecimenExchange_StateChanged = 1,
        event_SpecimenExchange_ControllableChanged = 2,
        event_SpecimenExchange_SelectSampleType = 3
    }
}
