namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    ///  Additional enums needed for ICTX_DS_SEDAX_Integrity interface.
    /// </summary>
    public enum enEDSDataSourceEvents
    {
        /// <summary>
        /// IDs start at 301 and collide with enElementQuantificationColoringModeEvents, so
        /// interpret them only through their own interface.
        /// </summary>
        event_SpectrumChanged = 301,
        event_StateChanged = 302,
        event_OnReset = 303
    }
}
