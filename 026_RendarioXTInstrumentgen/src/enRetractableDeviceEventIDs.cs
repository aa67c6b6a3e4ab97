namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Defines the events of the Retractable Device Interface
    /// </summary>
    public enum enRetractableDeviceEventIDs
    {
        /// <summary>
        /// Ids start at 0 and match the first three of the retractable detector events.
        /// </summary>
        event_RetractableDevice_StateChanged = 0,
        event_RetractableDevice_InsertAllowedChanged = 1,
        event_RetractableDevice_RetractAllowedChanged = 2
    }
}
