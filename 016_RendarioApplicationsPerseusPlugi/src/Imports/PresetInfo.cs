using System;
using Rendario.Applications.Common.Services;
using Rendario.Applications.Perseus.Plugin.TEM.Manager;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;

namespace Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Imports
{
    /// <summary>
    /// A preset as the importer compares them: a tile set template (TemplateGuid) or a preset
    /// read from the tomography application (MicroscopeSettings), by name, mode and type.
    /// </summary>
    public class PresetInfo
    {
        public Guid TemplateGuid { get; set; }
        public string Name { get; set; }
        public InstrumentMode InstrumentMode { get; set; }
        public PresetType PresetType { get; set; }
        public MicroscopeSettings MicroscopeSettings { get; set; }
    }
}
