namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Unqiue identifiers for event messages that are broadcast from the IProgress interface.
    /// </summary>
    public enum enProgressEventIDs
    {
        /// <summary>
        /// Starts at 1; ProgressChanged takes 2.
        /// </summary>
        event_Progress_InProgressChanged = 1,
        event_Progress_ProgressChanged
    }
}
