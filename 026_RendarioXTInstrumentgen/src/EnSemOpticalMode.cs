namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Describes the SEM optics mode. Used in ISemConfigurator2.setOpticalMode().
    /// </summary>
    public enum enSemOpticalMode
    {
        /// <summary>
        /// Standard is 0 and the default.
        /// </summary>
        enSemOpticalModeStandard = 0x0000,
        enSemOpticalModeAnalytical = 0x0001,
        enSemOpticalModeFishEye = 0x0002
    }
}
