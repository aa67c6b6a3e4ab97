namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Additional enums needed for .Net client build. 
    /// These enums are not defined in tlb.
    /// </summary>
    public enum _enManualLoaderEventIDs
    {
        /// <summary>
        /// The only event ID for this device is 1; other device enums reuse 1 as well, so the
        /// source device must be known too.
        /// </summary>
        event_ManualLoaderStateChanged = 1
    }
}
