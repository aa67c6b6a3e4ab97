namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Low level move types.
    /// </summary>
    public enum enMoveType
    {
        /// <summary>
        /// Explicit values keep these ids stable.
        /// </summary>
        enPosMoveEBeam = 0,
        enPosMoveIBeam = 1,
        enPosMoveStage = 2,
        enPosMoveIRBeam = 3
    }
}
