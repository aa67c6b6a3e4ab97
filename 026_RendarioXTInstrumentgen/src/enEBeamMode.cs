namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// CR29868 : CTX2CR_BeamSensitiveSTAS_Connector connector code
    /// Electron Beam Modes
    /// </summary>
    public enum enEBeamMode
    {
        /// <summary>
        /// UHR, HR, Intermediate, EDX, Cathode modes
        /// </summary>
        enEBeamModeOnAxis,
        /// <summary>
        /// FIBI mode
        /// </summary>
        enEBeamModeOffAxis
    }
}
