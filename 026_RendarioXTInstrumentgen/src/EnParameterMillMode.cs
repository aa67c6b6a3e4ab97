namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Describes the mill mode
    /// of the enumeration optional value
    /// of IPattern2D::millMode property
    /// </summary>
    public enum enParameterMillMode
    {
        /// <summary>
        /// Serial is 0 and the default.
        /// </summary>
        enParameterMillModeSerial, // default
        enParameterMillModeParallel
    }
}
