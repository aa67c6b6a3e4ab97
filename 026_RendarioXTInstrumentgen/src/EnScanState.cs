namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Defines scanning state of the INavCamScan class
    /// </summary>
    public enum enScanState   
    {
        /// <summary>
        /// Unknown is 0 and the default.
        /// </summary>
        enScanStateUnknown,
        enScanStateIdle,      
        enScanStateScanning   
    }
}
