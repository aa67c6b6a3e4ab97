using Rendario.XT.Common.gen;


namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Bias Preset - The SFEG voltages controlled to bias the detectors in the best mode for detecting electrons in order to produce good images
    /// </summary>
    public enum enTemperatureStageBiasPreset
    {
        /// <summary>
        /// None is 0 and the default.
        /// </summary>
        enTemperatureStageBiasPresetNone,
        enTemperatureStageBiasPresetSE,
        enTemperatureStageBiasPresetBSE
    }
}
