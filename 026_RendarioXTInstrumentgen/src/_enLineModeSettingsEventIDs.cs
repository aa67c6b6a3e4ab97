namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Additional enums needed for .Net client build. 
    /// These enums are not defined in tlb.
    /// </summary>
    public enum _enLineModeSettingsEventIDs
    {
        /// <summary>
        /// Resolution and position change events are told apart only by these numbers, so keep them
        /// distinct and fixed.
        /// </summary>
        event_LineModeSettings_ResolutionChanged = 1,
        event_LineModeSettings_PositionChanged = 2
    }
}
