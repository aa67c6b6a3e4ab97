namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Describes the possible coordinate system that is used in
    /// the Pattern.setPatternPoints() method for the enumeration optional value
    /// of the enumeration
    /// </summary>
    public enum enScanPatternCoordinateSystem
    {
        /// <summary>
        /// Pixels is 0 and the default.
        /// </summary>
        enScanCoordinateSystemPixels,       // default
        enScanCoordinateSystemSFS
    }
}
