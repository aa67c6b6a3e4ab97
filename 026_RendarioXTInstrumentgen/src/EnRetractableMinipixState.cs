namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// This enumeration defines the possible states of the retractable minipix
    /// </summary>
    public enum enRetractableMinipixState   
    {
        /// <summary>
        /// Unavailable is 0 and the default.
        /// </summary>
        enRetractableMinipixStateUnavailable,
        enRetractableMinipixStateRetracted,
        enRetractableMinipixStateInserting,
        enRetractableMinipixStateInserted,
        enRetractableMinipixStateRetracting,
        enRetractableMinipixStateError
    }
}
