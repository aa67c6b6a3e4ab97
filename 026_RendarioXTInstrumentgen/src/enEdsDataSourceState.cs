namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Eds Acquisition states.
    /// </summary>
    public enum enEdsDataSourceState
    {
        /// <summary>
        /// Eds Acquidistion is in Disabled state.
        /// </summary>
        Disabled = 0,
        /// <summary>
        /// Eds Acquidistion is in Enabled state.
        /// </summary>
        Enabled,
        /// <summary>
        ///EdsAcquisition is in acquiring state.
        /// </summary>
        Acquiring
    }
}
