namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// What a TEM preset (tile set template) is for. Unknown is what a name that is no preset type
    /// converts to.
    /// </summary>
    public enum PresetType
    {
        Unknown,
        /// <summary>A template imported by an earlier version from the tomography application.</summary>
        OldTomoPreset,
        TomographyParkPreset,
        TomographyImagePreset,
        TomographyAcquisitionPreset,
        TomographyRecoveryPreset
    }
}
