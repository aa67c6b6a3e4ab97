using System;
using System.Collections.Generic;
using System.Linq;
using Rendario.Applications.Perseus.Plugin.TEM.Manager;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;

namespace Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Imports
{
    /// <summary>
    /// What the presets read from the tomography application lack: the supported modes without
    /// any preset, and each preset type to import that a supported mode lacks (those of the
    /// missing modes included).
    /// </summary>
    public class PresetsAvailabilityResult
    {
        public List<InstrumentMode> MissingModes { get; } = new List<InstrumentMode>();
        public List<PresetInfo> MissingPresets { get; } = new List<PresetInfo>();
    }

    /// <summary>
    /// The presets read from the tomography application split into those that already have a
    /// template of the same name and mode (ExistingPresets; TemplatesToOverwrite pairs each
    /// template with its preset) and the new ones.
    /// </summary>
    public class ExistingPresetsResult
    {
        public List<Tuple<PresetInfo, PresetInfo>> TemplatesToOverwrite { get; } = new List<Tuple<PresetInfo, PresetInfo>>();
        public List<PresetInfo> ExistingPresets { get; } = new List<PresetInfo>();
        public List<PresetInfo> NewPresets { get; } = new List<PresetInfo>();
    }

    /// <summary>
    /// Checks the presets read from the tomography application against the supported modes and
    /// against the templates already present.
    /// </summary>
    public class TomographyPresetValidator
    {
        /// <summary>
        /// The templates of an earlier import found, in their order.
        /// </summary>
        public List<PresetInfo> ValidateOldTomoPresetsPresent(List<PresetInfo> oldTomoPresetTemplates)
        {
            return oldTomoPresetTemplates.ToList();
        }

        public PresetsAvailabilityResult ValidateAllPresetsAvailable(List<InstrumentMode> supportedModes, List<PresetType> presetsToImport, List<PresetInfo> presetsInTomo)
        {
            var result = new PresetsAvailabilityResult();
            foreach (var mode in supportedModes)
            {
                var presetsOfMode = presetsInTomo.Where(x => x.InstrumentMode == mode).ToList();
                if (presetsOfMode.Count == 0)
                {
                    result.MissingModes.Add(mode);
                }
                foreach (var presetType in presetsToImport.Where(type => presetsOfMode.All(x => x.PresetType != type)))
                {
                    result.MissingPresets.Add(new PresetInfo { InstrumentMode = mode, PresetType = presetType });
                }
            }
            return result;
        }

        public ExistingPresetsResult ValidatePresetsAlreadyExist(List<PresetInfo> currentTemplates, List<PresetInfo> presetsInTomo)
        {
            var result = new ExistingPresetsResult();
            foreach (var preset in presetsInTomo)
            {
                var template = currentTemplates.FirstOrDefault(x => x.InstrumentMode == preset.InstrumentMode && x.Name == preset.Name);
                if (template == null)
                {
                    result.NewPresets.Add(preset);
                    continue;
                }
                result.TemplatesToOverwrite.Add(Tuple.Create(template, preset));
                result.ExistingPresets.Add(preset);
            }
            return result;
        }
    }
}
