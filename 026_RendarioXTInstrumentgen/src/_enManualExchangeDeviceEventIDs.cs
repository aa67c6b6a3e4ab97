namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Generated from operation object interface and cdl for dotnet client builds 
    /// </summary>
    public enum _enManualExchangeDeviceEventIDs
    {
        /// <summary>
        /// Unlike most event enums here, these members carry a ManualExchangeDeviceEventIds_
        /// prefix; the numbers still start at 1.
        /// </summary>
        ManualExchangeDeviceEventIds_ManualExchangeStateChanged = 1,
        ManualExchangeDeviceEventIds_VentCommandStateChanged = 2,
        ManualExchangeDeviceEventIds_PumpCommandStateChanged = 3
    }
}
