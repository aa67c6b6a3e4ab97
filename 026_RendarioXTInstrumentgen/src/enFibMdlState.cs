namespace Rendario.XT.Instrument.gen
{
    // CR24658 - Extracted and converted to .Net from idl file tLibFibGunControl.idl
    /// <summary>
    /// From ILDS 358, enMDLState. 
    /// </summary>
    public enum enFibMdlState
    {
        /// <summary>
        /// Numbered 0 to 6 in sequence, but DIAG is 255, not 7. Numbering differs from
        /// enFibGunControlState, so map states explicitly rather than by value.
        /// </summary>
        enFibMdlState_OFFLINE = 0,
        enFibMdlState_DISABLED = 1,
        enFibMdlState_IDLE = 2,
        enFibMdlState_ACQUIRING = 3,
        enFibMdlState_MAINTAIN = 4,
        enFibMdlState_HEATINGONREQUEST = 5,
        enFibMdlState_SHUTTINGDOWN = 6,
        enFibMdlState_DIAG = 255
    }
}
