namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Additional enums needed for .Net client build. 
    /// These enums are not defined in tlb.
    /// </summary>
    public enum _enIRDetectorEventIDs
    {
        /// <summary>
        /// These IDs start at 100 rather than 1; the client matches incoming event numbers against
        /// them, so renumbering breaks dispatch.
        /// </summary>
        event_AutoContrastEnableChanged = 100,
        event_AutoContrastContinuousChanged = 101,
        event_BackgroundCorrectionStateChanged = 102,
        event_BackgroundCorrectionChanged = 103
    }
}
