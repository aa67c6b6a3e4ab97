namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Defines position type bits for behavior actions
    /// of the command interpreter interface command functions.
    /// </summary>
    public enum enPositionType
    {
        /// <summary>
        /// Fib members reuse the values of Current, Start and Target (0, 2, 3), so they can't be
        /// told apart from them.
        /// </summary>
        enPositionCurrent = 0x0000,
        enPositionLast    = 0x0001,
        enPositionStart   = 0x0002,
        enPositionTarget  = 0x0003,
        enPositionHistory = 0x0004,
        enPositionFibCurrent = 0x0000,
        enPositionFibStart   = 0x0002,
        enPositionFibTarget  = 0x0003
    }
}
