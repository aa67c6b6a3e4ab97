namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Navigation modes for the high res optical navigation.
    /// </summary>
    public enum enHiResOpticalNavigationMode
    {
        /// <summary>
        /// Values start at 5; 0 to 4 are not defined here.
        /// </summary>
        enHiRes = 5,
        enHiResLowMag = 6
    }
}
