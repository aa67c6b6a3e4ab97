/*
 * Imports tomography presets, stored as data-contract XML files in the user's application-data
 * folder, as tile-set templates. The constructor builds one preset file path per instrument mode,
 * the list of preset types to import and the known-type list the deserializers need.
 * ImportPresetsForSupportedModes opens an import dialog and offers to remove old tomo preset
 * templates. It then reads each supported mode's file and uses the validator to check for missing
 * modes, missing presets and existing templates, asking the user at each gate before converting
 * and adding templates. Adds and removes of templates run through the dispatcher service, and each
 * return path closes the import dialog.
 */
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Services;
using Rendario.Applications.Common.Types.Microscope.Optic.OpticModes;
using Rendario.Applications.Perseus.Plugin.TEM.Manager;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.Helper;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;
using Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Imports;
using Rendario.SharedObjects;
using Maps.LoggingService;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Interfaces.Services.DialogFactoryService;
using Maps.Plugins.Interfaces.Services.DialogService;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using InstrumentMode = Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction.InstrumentMode;

namespace Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Imports
{
    /// <summary>
    /// Keeps no per-import state between calls: every field is set once in the constructor, and
    /// each import rebuilds its lists from the template service and the files.
    /// </summary>
    public class TomographyPresetImporter : ITomographyPresetImporter
    {
        /// <summary>
        /// Name of the folder under the application-data directory where the preset files are
        /// looked up.
        /// </summary>
        private const string TomographyApplicationName = "Brimerel Scientific Tomography";
        private const string TemTomographyPresetFilename = "MicroscopeSettings.sxml";
        private const string EftemTomographyPresetFilename = "EFTEM_MicroscopeSettings.sxml";
        private const string StemTomographyPresetFilename = "StemMicroscopeSettings.sxml";
        private readonly ITileSetTemplatesService tileSetTemplatesService;
        private readonly ITemMicroscopeManager temMicroscopeManager;
        /// <summary>
        /// Only these preset types are imported. Entries in a file whose key converts to any other
        /// type are dropped before validation.
        /// </summary>
        private readonly List<PresetType> presetsToImport;
        /// <summary>
        /// ReadPresetsForMode and DeserializeStem index this map directly. Every mode reported as
        /// supported must therefore be one of these three keys, or the lookup throws.
        /// </summary>
        private readonly Dictionary<InstrumentMode, string> tomographyPresetPersistenceFiles;
        private readonly TomographyPresetValidator tomographyPresetValidator;
        private readonly TomographyPresetImporterDialogs tomographyPresetImporterDialogs;
        private readonly PresetToTemplateConverter presetToTemplateConverter;
        private readonly IDispatcherService dispatcherService;
        /// <summary>
        /// Static so the static DeserializeTemEftem can use it. Each constructed importer reassigns
        /// it with the same contents.
        /// </summary>
        private static List<Type> knownTypesList;

        public TomographyPresetImporter(
            ITileSetTemplatesService tileSetTemplatesService,
            IDialogFactoryService dialogFactoryService,
            IDialogService dialogService,
            ITemMicroscopeManager temMicroscopeManager,
            IDispatcherService dispatcherService)
        {
            this.tileSetTemplatesService = tileSetTemplatesService;
            this.temMicroscopeManager = temMicroscopeManager;
            this.dispatcherService = dispatcherService;
            tomographyPresetValidator = new TomographyPresetValidator();
            tomographyPresetImporterDialogs = new TomographyPresetImporterDialogs(dialogFactoryService, dialogService);
            var tomoPresetFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), TomographyApplicationName, "Parameters");
            tomographyPresetPersistenceFiles = new Dictionary<InstrumentMode, string>
            {
                {InstrumentMode.TEM, Path.Combine(tomoPresetFilePath, TemTomographyPresetFilename)},
                {InstrumentMode.EFTEM, Path.Combine(tomoPresetFilePath, EftemTomographyPresetFilename)},
                {InstrumentMode.STEM, Path.Combine(tomoPresetFilePath, StemTomographyPresetFilename)}
            };
            presetsToImport = new List<PresetType>
            {
                PresetType.TomographyParkPreset,
                PresetType.TomographyImagePreset,
                PresetType.TomographyAcquisitionPreset,
                PresetType.TomographyRecoveryPreset,
            };
            // DataContractSerializer can only read derived types that appear in place of a
            // declared type when they are listed as known types. Without these entries, files
            // holding fractionation, storage, acquisition or optics data would fail to deserialize
            // and be treated as empty.
            knownTypesList = new List<Type>
            {
                typeof(EerFractionation),
                typeof(EquidistantFractionation),
                typeof(VaridistantFractionation),
                typeof(DoseFractionDefinition),
                typeof(ImageStorageParameters),
                typeof(Acquisition),
                typeof(Optics)
            };
            var temTileSetTemplateBuilder = new TemTileSetTemplateBuilder(tileSetTemplatesService);
            // The inner microscope is fetched once here and kept by the converter for every later
            // import.
            var innerMicroscope = temMicroscopeManager.GetInnerMicroscopeImplementation();
            presetToTemplateConverter = new PresetToTemplateConverter(temTileSetTemplateBuilder, innerMicroscope);
        }

        /// <summary>
        /// Imports presets from Tomography
        /// </summary>
        public void ImportPresetsForSupportedModes()
        {
            // Opened before any work. Every early return below and the finally block close it, so
            // no exit path leaves it open.
            var presetImportDialog = tomographyPresetImporterDialogs.PresetImportDialog();
            var validPresetsInTomo = new List<PresetInfo>();
            var supportedModes = temMicroscopeManager.GetSupportedModes();
            // The `as` cast is dereferenced immediately, so every template's
            // PluginParametersObject must implement IPresetParameters. Factory templates are
            // included here, so they also count when checking for presets that already exist.
            var currentValidPluginTemplates = tileSetTemplatesService.Templates
                .Where(x => (x.PluginParametersObject as IPresetParameters).PresetType != PresetType.OldTomoPreset)
                .Select(x => new PresetInfo { TemplateGuid = x.Guid, Name = x.DisplayName, InstrumentMode = InstrumentModeConverter.StringToInstrumentMode(x.Mode), PresetType = (x.PluginParametersObject as IPresetParameters).PresetType })
                .ToList();
            // Only non-factory old tomo presets are collected, so factory templates are never
            // offered for removal.
            var oldTomoPresetTemplates = tileSetTemplatesService.Templates
                .Where(x => !x.IsFactory)
                .Where(x => (x.PluginParametersObject as IPresetParameters).PresetType == PresetType.OldTomoPreset)
                .Select(x => new PresetInfo { TemplateGuid = x.Guid, Name = x.DisplayName, InstrumentMode = InstrumentModeConverter.StringToInstrumentMode(x.Mode) })
                .ToList();

            var oldTomoPresetsFound = tomographyPresetValidator.ValidateOldTomoPresetsPresent(oldTomoPresetTemplates);
            if (oldTomoPresetsFound.Count > 0)
            {
                var userYesNoOldPresets = tomographyPresetImporterDialogs.OldTomoPresetsFoundDialog(oldTomoPresetsFound);
                // If the user declines, the old templates stay and the import continues unchanged.
                if (userYesNoOldPresets)
                {
                    RemovePresetTemplates(oldTomoPresetsFound);
                }
            }
            foreach (var instrumentMode in supportedModes)
            {
                // Each kept entry gets its mode from the loop and its type from the key. A suffix
                // is added to its name, so a preset whose DisplayName is "Low Mag" is named "Low
                // Mag (from Tomo)".
                validPresetsInTomo.AddRange(ReadPresetsForMode(instrumentMode)
                    .Where(x => presetsToImport.Contains(PresetTypeConverter.ConvertFromString(x.Key)))
                    .Select(x => new PresetInfo { InstrumentMode = instrumentMode, PresetType = PresetTypeConverter.ConvertFromString(x.Key), Name = x.Value.DisplayName + " (from Tomo)", MicroscopeSettings = x.Value })
                    .ToList());
            }

            var presetsValidatorResult = tomographyPresetValidator.ValidateAllPresetsAvailable(supportedModes, presetsToImport, validPresetsInTomo);
            // Aborts when every supported mode lacks presets. With no supported modes, the branch
            // is also taken whenever the validator reports zero missing modes, since 0 equals 0.
            if (presetsValidatorResult.MissingModes.Count == supportedModes.Count)
            {
                tomographyPresetImporterDialogs.NoPresetsFoundDialog();
                presetImportDialog.Close();
                return;
            }
            // Some modes are missing but not all. The user may continue with the available modes
            // or cancel.
            if (presetsValidatorResult.MissingModes.Count > 0 && !tomographyPresetImporterDialogs.MissingModesDialog(presetsValidatorResult))
            {
                presetImportDialog.Close();
                return;
            }
            // The missing-presets prompt appears only when no mode is missing, so the user sees at
            // most one of the two prompts.
            if (presetsValidatorResult.MissingModes.Count == 0 && presetsValidatorResult.MissingPresets.Count > 0 &&
                !tomographyPresetImporterDialogs.MissingPresetsDialog(presetsValidatorResult))
            {
                presetImportDialog.Close();
                return;
            }

            // Splits the read presets into new ones, ones matching existing templates, and the
            // existing templates that would be overwritten. Item1 is the existing template's
            // PresetInfo.
            var existingPresetsValidatorResult = tomographyPresetValidator.ValidatePresetsAlreadyExist(currentValidPluginTemplates, validPresetsInTomo);

            var successfulPresetImport = false;
            var overwriteExistingPresets = false;
            if (existingPresetsValidatorResult.TemplatesToOverwrite.Count > 0)
            {
                var overwriteDialogResult = tomographyPresetImporterDialogs.OverwriteExistingTemplatesDialog(existingPresetsValidatorResult);
                if (overwriteDialogResult)
                {
                    // Removal happens here, before the try block. An exception during the later
                    // adds therefore reports failure after these templates are already gone.
                    RemovePresetTemplates(existingPresetsValidatorResult.TemplatesToOverwrite.Select(x => x.Item1).ToList());
                    overwriteExistingPresets = true;
                }
            }

            try
            {
                // When overwrite was declined, presets matching existing templates are skipped and
                // only new ones are added.
                if(overwriteExistingPresets)
                {
                    AddPresetTemplates(existingPresetsValidatorResult.ExistingPresets);
                }
                AddPresetTemplates(existingPresetsValidatorResult.NewPresets);
                successfulPresetImport = true;
            }
            catch (Exception exception)
            {
                // Any exception from conversion or adding is logged and reported through
                // PresetsNotImportedDialog instead of propagating.
                Log.Error(this, Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Properties.Resources.TomographyPresetImporter_ImportPresetsForSupportedModes_ExceptionDuringPresetImport, exception, nameof(ImportPresetsForSupportedModes));
            }
            finally
            {
                // Closed before the result dialogs below, so the import dialog and a result dialog
                // are never open together.
                presetImportDialog.Close();
            }
            if (successfulPresetImport)
            {
                // Example: with 2 new presets, 3 existing ones and overwrite declined,
                // PresetsImportedDialog(2, 0) is shown. With 0 new presets and overwrite declined,
                // NoPresetsToImport is shown instead.
                if (existingPresetsValidatorResult.NewPresets.Count > 0 || (overwriteExistingPresets && existingPresetsValidatorResult.ExistingPresets.Count > 0))
                {
                    tomographyPresetImporterDialogs.PresetsImportedDialog(existingPresetsValidatorResult.NewPresets.Count, overwriteExistingPresets ? existingPresetsValidatorResult.ExistingPresets.Count : 0);
                }
                else
                {
                    tomographyPresetImporterDialogs.NoPresetsToImport();
                }
            }
            else
            {
                tomographyPresetImporterDialogs.PresetsNotImportedDialog();
            }
        }

        /// <summary>
        /// A preset the converter returns as null is skipped without notice, yet the import still
        /// counts as successful.
        /// </summary>
        private void AddPresetTemplates(List<PresetInfo> presetsToAdd)
        {
            foreach (var presetInfo in presetsToAdd)
            {
                var template = presetToTemplateConverter.Convert(presetInfo.InstrumentMode, presetInfo.PresetType, presetInfo.Name, presetInfo.MicroscopeSettings);
                if (template != null)
                {
                    // Adding runs through the dispatcher, so the template collection is changed
                    // only where the dispatcher runs its work.
                    dispatcherService.Invoke(() => tileSetTemplatesService.AddTemplate(template));
                }
            }
        }

        private void RemovePresetTemplates(List<PresetInfo> templatesToRemove)
        {
            foreach (var templateToRemove in templatesToRemove)
            {
                // Looks each template up by Guid in the current collection. A Guid that is no
                // longer present is ignored.
                var template = tileSetTemplatesService.Templates.FirstOrDefault(x => x.Guid == templateToRemove.TemplateGuid);
                if (template != null)
                {
                    dispatcherService.Invoke(() => tileSetTemplatesService.RemoveTemplate(template));
                }
            }
        }

        /// <summary>
        /// A missing file counts as no presets for that mode rather than an error.
        /// </summary>
        private Dictionary<string, MicroscopeSettings> ReadPresetsForMode(InstrumentMode mode)
        {
            if (!File.Exists(tomographyPresetPersistenceFiles[mode]))
            {
                return new Dictionary<string, MicroscopeSettings>();
            }

            // STEM files hold a different value type and need their own deserializer. TEM and
            // EFTEM share one.
            return mode != InstrumentMode.STEM ? DeserializeTemEftem(tomographyPresetPersistenceFiles[mode]) : DeserializeStem();
        }

        /// <summary>
        /// Any failure, such as a read error or malformed XML, is logged with the file name and
        /// returns an empty dictionary. To the validator, a bad file looks the same as a missing
        /// one.
        /// </summary>
        private static Dictionary<string, MicroscopeSettings> DeserializeTemEftem(string file)
        {
            try
            {
                using (var fileStream = new FileStream(file, FileMode.Open, FileAccess.Read))
                {
                    var serializer = new DataContractSerializer(typeof(Dictionary<string, MicroscopeSettings>), knownTypesList);
                    return (Dictionary<string, MicroscopeSettings>)serializer.ReadObject(fileStream);
                }
            }
            catch (Exception exception)
            {
                Log.Error(typeof(TomographyPresetImporter), string.Format(Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Properties.Resources.TomographyPresetReader_Deserialize_ErrorWhenParsingPresetFile, file), exception, nameof(DeserializeTemEftem));
                return new Dictionary<string, MicroscopeSettings>();
            }
        }

        /// <summary>
        /// Reads the STEM file path from the map itself rather than taking it as a parameter.
        /// </summary>
        private Dictionary<string, MicroscopeSettings> DeserializeStem()
        {
            var file = tomographyPresetPersistenceFiles[InstrumentMode.STEM];
            try
            {

                using (var fileStream = new FileStream(file, FileMode.Open, FileAccess.Read))
                {
                    var serializer = new DataContractSerializer(typeof(Dictionary<string, StemMicroscopeSettings>), knownTypesList);
                    var dictionary = (Dictionary<string, StemMicroscopeSettings>)serializer.ReadObject(fileStream);
                    // Each value is cast to MicroscopeSettings so callers handle all modes through
                    // one dictionary type. Keys come from a dictionary, so ToDictionary never
                    // meets duplicates.
                    return dictionary.ToDictionary(x => x.Key, x => (MicroscopeSettings)x.Value);
                }
            }
            catch (Exception exception)
            {
                // Same fallback as the TEM/EFTEM reader: any failure is logged and the STEM mode
                // is treated as having no presets.
                Log.Error(this, string.Format(Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Properties.Resources.TomographyPresetReader_Deserialize_ErrorWhenParsingPresetFile, file), exception, nameof(DeserializeStem));
                return new Dictionary<string, MicroscopeSettings>();
            }
        }
    }
}
