namespace Rendario.Applications.Common.Omp.Offline
{
    /// <summary>
    /// FEG flashing configuration options.
    /// </summary>
    public enum FegFlashingConfigType
    {
        /// <summary>
        /// Do not use high or low temperature FEG flashing.
        /// </summary>
        None,

        /// <summary>
        /// Use FEG high temperature flashing only.
        /// </summary>
        HighTemp,

        /// <summary>
        /// Use FEG low temperature flashing only.
        /// </summary>
        LowTemp,

        /// <summary>
        /// Use both FEG high temperature and low temperature flashing.
        /// </summary>
        Both,

        /// <summary>
        /// Use a randomized approach to switching between FEG high temperature and low temperature flashing.
        /// </summary>
        Random
    }
}
