namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Describes the scan type
    /// of IPatternEBSP2D::circularSectorDwell property
    /// </summary>
    public enum enParameterCircularScanType
    {
        /// <summary>
        /// Circular is 0 and the default.
        /// </summary>
        enParameterCircularScanCircular, // default
        enParameterCircularScanSerpentine
    }
}
