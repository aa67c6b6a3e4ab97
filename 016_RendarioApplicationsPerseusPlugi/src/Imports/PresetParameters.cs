using Rendario.Applications.Common.Services;
using Rendario.Applications.Perseus.Plugin.TEM.Manager;

namespace Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Imports
{
    /// <summary>
    /// The plugin parameters of a template made from a preset: its type and the microscope
    /// settings it applies.
    /// </summary>
    public class PresetParameters : IPresetParameters
    {
        public PresetType PresetType { get; set; }
        public MicroscopeSettings MicroscopeSettings { get; set; }
    }
}
