using Rendario.Applications.Perseus.Plugin.TEM.Manager;

namespace Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Imports
{
    /// <summary>
    /// The plugin parameters of a TEM tile set template: what kind of preset it is.
    /// </summary>
    public interface IPresetParameters
    {
        PresetType PresetType { get; }
    }
}
