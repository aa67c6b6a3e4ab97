namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Additional enums needed for .Net client build. 
    /// These enums are not defined in tlb.
    /// </summary>
    public enum _enNocEventIDs
    {
        /// <summary>
        /// These IDs start at 100; values below 100 do not name any of these events.
        /// </summary>
        event_Noc_ButtonStateChanged = 100,
        event_Noc_WorkingPositionChanged = 101
    }
}
