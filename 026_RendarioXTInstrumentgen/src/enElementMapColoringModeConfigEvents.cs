namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// EventIDs of IColorSemElementMapColoringModeConfig interface created from cdl and operation_interfaces files.
    /// </summary>
    public enum enElementMapColoringModeConfigEvents
    {
        /// <summary>
        /// IDs use the 701 range.
        /// </summary>
        event_ElementMapColoringAnalysisConfigChanged = 701,
        event_ElementMapColoringColorConfigChanged = 702
    }
}
