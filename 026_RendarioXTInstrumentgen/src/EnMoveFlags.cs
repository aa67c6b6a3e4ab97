namespace Rendario.XT.Instrument.gen
{
    using geniCommon = Rendario.XT.Common.gen;

    /// <summary>
    /// Flags for controlling move behavior of positioning devices.
    /// </summary>
    public enum enMoveFlags
    {
        /// <summary>
        /// Default flag that turns on synchronous moves.
        /// </summary>
        enPosMoveSynchronous = 0x0001,

        /// <summary>
        /// Modifier flag that turns a move in a type of relative move.
        /// </summary>
        enPosMoveRelative = 0x0002,

        /// <summary>
        /// Default flag that performs the moves.
        /// </summary>
        enPosMovePerform = 0x0004,

        /// <summary>
        /// The flag that reflects the fact the move should be performed in limited by the system limitations (joystick calibration).
        /// </summary>
        enPosMoveToLimits = 0x0008,

        /// <summary>
        /// The flag that forces move to be in the safety limits (not using joystick calibration)
        /// </summary>
        enPosMoveToSafetyLimits = 0x0010,

        /// <summary>
        /// The flag that forces move over the limits defined in the link calibration.
        /// "Link" calibration allows for crossing of some limits for joystick calibrations,
        /// but not for the move (There are special approved positons for links).
        /// All links that are NOT the stage (finegrain) use Link limits.
        /// </summary>
        enPosMoveToLinkLimits = 0x0020,

        /// <summary>
        /// Flag that can prevent move from being put into queue to be executed.
        /// Flag enPosMoveDoNotInterruptOtherJobs allows move only if no other move is in progress or is not queued,
        /// otherwise function call produces move refused result.
        /// </summary>
        enPosMoveDoNotInterruptOtherJobs = 0x0040,

        /// <summary>
        /// Bit 0x80, next after the other low flags.
        /// </summary>
        enPosMoveCompucentric = 0x0080,

        /// <summary>
        /// This flag means that you want to move in IBeam type with
        /// limitation that IBeam device can not move if the eBeam or stage are busy
        /// </summary>
        enPosMoveWithCapprobe = 0x10000000,

        /// <summary>
        /// We need to be able to specify that we want to allow the POS IDLE to occur even if the axes are not actively
        /// referenced.
        /// </summary>
        enPosAllowBeforeHomed = 0x20000000
    }
}
