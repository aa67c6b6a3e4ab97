namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Describes the scan type
    /// of the enumeration optional value of IPattern2D::polygonScanType
    /// </summary>
    public enum enParameterPolygonScanType
    {
        /// <summary>
        /// Serpentine is 0 and the default.
        /// </summary>
        enParameterPolygonScanSerpentine, // default
        enParameterPolygonScanRaster
    }
}
