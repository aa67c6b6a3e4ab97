namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Additional enums needed for interface INanochemixGas
    /// </summary>
    public enum _enNanochemixGasEventIDs
    {
        /// <summary>
        /// State and controllable changes are told apart only by the values 1 and 2.
        /// </summary>
        event_NanochemixGas_StateChanged = 1,
        event_NanochemixGas_ControllableChanged = 2
    }
}
