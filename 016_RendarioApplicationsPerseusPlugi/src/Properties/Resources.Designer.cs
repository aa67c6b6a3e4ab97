using System.Resources;

namespace Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Properties
{
    /// <summary>
    /// The strings of the plugin, from Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager =>
            resourceManager ?? (resourceManager = new ResourceManager("Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Properties.Resources", typeof(Resources).Assembly));

        /// <summary>An exception occurred while importing the presets from Tomography.</summary>
        internal static string TomographyPresetImporter_ImportPresetsForSupportedModes_ExceptionDuringPresetImport => ResourceManager.GetString("TomographyPresetImporter_ImportPresetsForSupportedModes_ExceptionDuringPresetImport");

        /// <summary>Error when parsing the preset file {0}.</summary>
        internal static string TomographyPresetReader_Deserialize_ErrorWhenParsingPresetFile => ResourceManager.GetString("TomographyPresetReader_Deserialize_ErrorWhenParsingPresetFile");

        /// <summary>Importing Tomography reference corrections</summary>
        internal static string TomographyReferenceCorrectionsImporter_ImportReferenceCorrections_ImportingTomographyReferenceCorrections => ResourceManager.GetString("TomographyReferenceCorrectionsImporter_ImportReferenceCorrections_ImportingTomographyReferenceCorrections");

        /// <summary>Importing the reference corrections from Tomography, please wait...</summary>
        internal static string TomographyReferenceCorrectionsImporter_ImportReferenceCorrections_ImportingTomographyReferenceCorrectionsPleaseWait => ResourceManager.GetString("TomographyReferenceCorrectionsImporter_ImportReferenceCorrections_ImportingTomographyReferenceCorrectionsPleaseWait");

        /// <summary>Error when parsing the Tomography reference corrections file {0}.</summary>
        internal static string TomographyReferenceCorrectionsImporter_DeserializeReferenceCorrections_ErrorWhenParsingTomographyReferenceCorrectionsFile => ResourceManager.GetString("TomographyReferenceCorrectionsImporter_DeserializeReferenceCorrections_ErrorWhenParsingTomographyReferenceCorrectionsFile");

        /// <summary>Import presets from Tomography</summary>
        internal static string TomographyPresetImporterDialogs_Title => ResourceManager.GetString("TomographyPresetImporterDialogs_Title");

        /// <summary>Importing the presets from Tomography, please wait...</summary>
        internal static string TomographyPresetImporterDialogs_PresetImportDialog_ImportingPresetsPleaseWait => ResourceManager.GetString("TomographyPresetImporterDialogs_PresetImportDialog_ImportingPresetsPleaseWait");

        /// <summary>Templates imported from an earlier version of Tomography were found: {0}. Do you want to remove them?</summary>
        internal static string TomographyPresetImporterDialogs_OldTomoPresetsFoundDialog_RemoveOldTomographyPresets => ResourceManager.GetString("TomographyPresetImporterDialogs_OldTomoPresetsFoundDialog_RemoveOldTomographyPresets");

        /// <summary>No presets were found in Tomography for the modes this microscope supports.</summary>
        internal static string TomographyPresetImporterDialogs_NoPresetsFoundDialog_NoPresetsFound => ResourceManager.GetString("TomographyPresetImporterDialogs_NoPresetsFoundDialog_NoPresetsFound");

        /// <summary>Tomography has no presets for these modes: {0}. Do you want to import the presets of the other modes?</summary>
        internal static string TomographyPresetImporterDialogs_MissingModesDialog_NoPresetsForModes => ResourceManager.GetString("TomographyPresetImporterDialogs_MissingModesDialog_NoPresetsForModes");

        /// <summary>These presets are missing in Tomography: {0}. Do you want to import the presets that are present?</summary>
        internal static string TomographyPresetImporterDialogs_MissingPresetsDialog_PresetsMissing => ResourceManager.GetString("TomographyPresetImporterDialogs_MissingPresetsDialog_PresetsMissing");

        /// <summary>These templates already exist: {0}. Do you want to overwrite them?</summary>
        internal static string TomographyPresetImporterDialogs_OverwriteExistingTemplatesDialog_OverwriteTemplates => ResourceManager.GetString("TomographyPresetImporterDialogs_OverwriteExistingTemplatesDialog_OverwriteTemplates");

        /// <summary>{0} new presets imported, {1} existing presets overwritten.</summary>
        internal static string TomographyPresetImporterDialogs_PresetsImportedDialog_PresetsImported => ResourceManager.GetString("TomographyPresetImporterDialogs_PresetsImportedDialog_PresetsImported");

        /// <summary>There are no new presets to import.</summary>
        internal static string TomographyPresetImporterDialogs_NoPresetsToImport_NothingToImport => ResourceManager.GetString("TomographyPresetImporterDialogs_NoPresetsToImport_NothingToImport");

        /// <summary>The presets could not be imported from Tomography.</summary>
        internal static string TomographyPresetImporterDialogs_PresetsNotImportedDialog_PresetsNotImported => ResourceManager.GetString("TomographyPresetImporterDialogs_PresetsNotImportedDialog_PresetsNotImported");
    }
}
