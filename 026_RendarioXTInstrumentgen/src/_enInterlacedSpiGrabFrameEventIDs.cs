namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Additional enums needed for .Net client build. 
    /// These enums are not defined in tlb.
    /// </summary>
    public enum _enInterlacedSpiGrabFrameEventIDs
    {
        /// <summary>
        /// The single event ID is 100, not 1; a client comparing against 1 would never see it.
        /// </summary>
        event_InterlacedSpiGrabFrame_Finished = 100
    }
}
