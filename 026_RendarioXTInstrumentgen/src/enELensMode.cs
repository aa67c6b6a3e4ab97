namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Electron lens modes
    /// <remarks>
    /// Migrated from Tropos when adding Trinity package
    /// </remarks>
    /// </summary>
    public enum enELensMode
    {
        /// <summary>
        /// Values start at 1; 0 is not a defined lens mode.
        /// </summary>
        enELensModeUHR = 1,
        enELensModeHR = 2,
        enELensModeIntermediate = 3,
        enELensModeEDX = 4,
        enELensModeCathode = 5,
        enELensModeFIBI = 6
    }
}
