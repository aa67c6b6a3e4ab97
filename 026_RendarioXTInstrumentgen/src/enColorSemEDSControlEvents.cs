namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Additional enums needed for interface IColorSemEDSControl
    /// </summary>
    public enum enColorSemEDSControlEvents
    {
        /// <summary>
        /// These IDs use the 501 range.
        /// </summary>
        event_ActiveColoringModeChanged = 501,
        event_ResolutionChanged = 502
    }
}
