namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Describes the scan mode
    /// of IPatterEBSPn::rectangularDwell property
    /// </summary>
    public enum enParameterRectangularScanType
    {
        /// <summary>
        /// Serpentine is 0 and the default.
        /// </summary>
        enParameterRectangularScanSerpentine, // default
        enParameterRectangularScanRaster
    }
}
