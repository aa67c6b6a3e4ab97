namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Describes possible stage status.
    /// </summary>
    public enum enStageStatus
    {
        /// <summary>
        /// Operational is 0, so an unset status reads as operational.
        /// </summary>
        Operational,
        AttachFailed,
        DetachFailed,
        ArbiterConflict
    }
}
