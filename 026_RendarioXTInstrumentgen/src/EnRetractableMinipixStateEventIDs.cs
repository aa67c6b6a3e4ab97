namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Event enumeration
    /// </summary>
    public enum enRetractableMinipixStateEventIDs   
    {
        /// <summary>
        /// Only member, value 0.
        /// </summary>
        event_IRetractableMinipixState_Changed
    }
}
