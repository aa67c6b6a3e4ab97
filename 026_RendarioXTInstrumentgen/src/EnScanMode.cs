namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Scan mode
    /// 
    /// Keep consistent with ScanModeShortNames in ImagePipeline.h
    /// </summary>
    public enum enScanMode
    {
        /// <summary>
        /// Unknown is 0; other values are explicit and must stay in step with the image pipeline
        /// short names.
        /// </summary>
        enScanModeUnknown = 0,
        enScanModeFullFrame = 1,
        enScanModeReducedArea = 2,
        enScanModeLine = 3,
        enScanModeSpot = 4,
        enScanModeExternal = 5,
        enScanModeCrossOver = 6,
        enScanModeRealTimeMonitor = 7,
        enScanModeInColumnCrossOver = 8
    }
}
