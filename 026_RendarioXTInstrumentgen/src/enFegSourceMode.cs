namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// CR31279: Extracted and converted to .Net from idl file tLibFegControl.idl
    /// </summary>
    public enum enFegSourceMode
    {
        /// <summary>
        /// Normal is 0 and analytical is 1.
        /// </summary>
        enFegSourceModeNormal = 0,
        enFegSourceModeAnalytical = 1
    }
}
