namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Describes possible SFRI EDS polarity values.
    /// </summary>
    public enum enPolarity
    {
        /// <summary>
        /// Starts at 1, so 0 is no valid polarity.
        /// </summary>
        enPolarityPositive = 1,
        enPolarityNegative = 2
    }
}
