/*
 * Declares a single call that imports presets for supported modes.
 */
namespace Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Imports
{
    public interface ITomographyPresetImporter
    {
        void ImportPresetsForSupportedModes();
    }
}
