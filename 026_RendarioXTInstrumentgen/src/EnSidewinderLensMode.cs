namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Describes Sidewinder EDS lens mode values.
    /// </summary>
    public enum enSidewinderLensMode
    {
        /// <summary>
        /// Starts at 1, so 0 is no valid mode.
        /// </summary>
        enSidewinderLensModeDECEL = 1,
        enSidewinderLensModeACCEL = 2
    }
}
