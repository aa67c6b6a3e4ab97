/*
 * Shows every dialog of the preset import through two services: the factory builds the progress
 * dialog, and the dialog service shows the message boxes. Questions use a Yes/No warning box and
 * return true only for Yes, so callers go on only on true. Outcome messages use an OK-only box.
 * Each question fills the {0} of its resource string with a comma-joined list of the items
 * concerned.
 */
using System.Collections.Generic;
using System.Linq;
using Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Properties;
using Maps.Plugins.Interfaces.Services.DialogFactoryService;
using Maps.Plugins.Interfaces.Services.DialogFactoryService.Dialogs;
using Maps.Plugins.Interfaces.Services.DialogFactoryService.Dialogs.MessageDialog;
using Maps.Plugins.Interfaces.Services.DialogService;

namespace Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Imports
{
    /// <summary>
    /// The dialogs of the preset import: a progress dialog while it runs, questions answered Yes
    /// to go on, and messages about the outcome.
    /// </summary>
    public class TomographyPresetImporterDialogs
    {
        private readonly IDialogFactoryService dialogFactoryService;
        private readonly IDialogService dialogService;

        public TomographyPresetImporterDialogs(IDialogFactoryService dialogFactoryService, IDialogService dialogService)
        {
            this.dialogFactoryService = dialogFactoryService;
            this.dialogService = dialogService;
        }

        /// <summary>
        /// Shows the progress dialog of the import, which cannot be cancelled; the caller closes it.
        /// </summary>
        public IProgressDialog PresetImportDialog()
        {
            var progressDialog = dialogFactoryService.CreateProgressDialog(Resources.TomographyPresetImporterDialogs_Title, Resources.TomographyPresetImporterDialogs_PresetImportDialog_ImportingPresetsPleaseWait);
            progressDialog.IsCancelVisible = false;
            // The cancel button is hidden before the dialog is shown, so it never appears with
            // one.
            progressDialog.ShowDialog();
            return progressDialog;
        }

        public bool OldTomoPresetsFoundDialog(List<PresetInfo> oldTomoPresets)
        {
            // Each old preset is written as "Name (Mode)", so two presets give a list such as
            // "Search (TEM), Focus (STEM)".
            return Ask(string.Format(Resources.TomographyPresetImporterDialogs_OldTomoPresetsFoundDialog_RemoveOldTomographyPresets, List(oldTomoPresets.Select(Describe))));
        }

        public void NoPresetsFoundDialog()
        {
            Tell(Resources.TomographyPresetImporterDialogs_NoPresetsFoundDialog_NoPresetsFound, DialogIcon.Alert);
        }

        public bool MissingModesDialog(PresetsAvailabilityResult presetsAvailabilityResult)
        {
            // Modes are listed by their enum names, for example "STEM, EFTEM".
            return Ask(string.Format(Resources.TomographyPresetImporterDialogs_MissingModesDialog_NoPresetsForModes, List(presetsAvailabilityResult.MissingModes.Select(x => x.ToString()))));
        }

        public bool MissingPresetsDialog(PresetsAvailabilityResult presetsAvailabilityResult)
        {
            // Missing presets carry no name, so each is listed by mode and type, such as "EFTEM
            // Exposure".
            return Ask(string.Format(Resources.TomographyPresetImporterDialogs_MissingPresetsDialog_PresetsMissing, List(presetsAvailabilityResult.MissingPresets.Select(x => $"{x.InstrumentMode} {x.PresetType}"))));
        }

        public bool OverwriteExistingTemplatesDialog(ExistingPresetsResult existingPresetsResult)
        {
            // Item1 is the template already present, so the list names the templates that would be
            // replaced, not the incoming presets.
            return Ask(string.Format(Resources.TomographyPresetImporterDialogs_OverwriteExistingTemplatesDialog_OverwriteTemplates, List(existingPresetsResult.TemplatesToOverwrite.Select(x => Describe(x.Item1)))));
        }

        public void PresetsImportedDialog(int newPresets, int overwrittenPresets)
        {
            // newPresets fills {0} and overwrittenPresets fills {1}.
            Tell(string.Format(Resources.TomographyPresetImporterDialogs_PresetsImportedDialog_PresetsImported, newPresets, overwrittenPresets), DialogIcon.Alert);
        }

        public void NoPresetsToImport()
        {
            Tell(Resources.TomographyPresetImporterDialogs_NoPresetsToImport_NothingToImport, DialogIcon.Alert);
        }

        public void PresetsNotImportedDialog()
        {
            Tell(Resources.TomographyPresetImporterDialogs_PresetsNotImportedDialog_PresetsNotImported, DialogIcon.Error);
        }

        private bool Ask(string message)
        {
            // Any result other than Yes, including a box closed without choosing, counts as No.
            return dialogService.ShowMessage(Resources.TomographyPresetImporterDialogs_Title, message, ButtonPreset.YesNo, DialogIcon.Warning) == Result.Yes;
        }

        private void Tell(string message, DialogIcon icon)
        {
            // The result is ignored because the box offers only OK.
            dialogService.ShowMessage(Resources.TomographyPresetImporterDialogs_Title, message, ButtonPreset.Ok, icon);
        }

        private static string Describe(PresetInfo presetInfo)
        {
            return $"{presetInfo.Name} ({presetInfo.InstrumentMode})";
        }

        private static string List(IEnumerable<string> items)
        {
            // An empty sequence gives an empty string, so the message shows nothing at its {0}.
            return string.Join(", ", items);
        }
    }
}
