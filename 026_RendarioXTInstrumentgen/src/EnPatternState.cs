namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Post-processed state of the pattern - a calculated value of the pitch.
    /// </summary>
    public enum enPatternState
    {
        /// <summary>
        /// enPatternStateValid means: ready to use
        /// </summary>
        enPatternStateValid,

        /// <summary>
        /// The pitch is smaller than the minimum size defined by the system
        /// </summary>
        enPatternStatePitchTooSmall
    }
}
