/*
 * Backs a settings tab. StartOffline is read and written straight through to AldalixSettings, the
 * known instruments are shown from a copy, and the default instrument is exposed read-only.
 * RemoveInstrumentCommand asks for confirmation, removes the instrument from the settings and then
 * from the shown list, and notifies DefaultInstrument, which may have been the one removed.
 */
using System.Collections.ObjectModel;
using Maps.Plugin.Aldalix.Manager;
using Maps.Plugins.Interfaces.Services.DialogFactoryService.Dialogs.MessageDialog;
using Maps.Plugins.Interfaces.Services.DialogService;
using Maps.Plugins.ViewModels;

namespace Maps.Plugin.Aldalix.ViewModels
{
    /// <summary>
    /// The plugin's settings tab: whether to start without connecting, the known instruments and
    /// the default one; an instrument is forgotten after the user confirms.
    /// </summary>
    public class AldalixSettingsViewModel : ViewModelBase
    {
        private readonly AldalixSettings aldalixSettings;
        private readonly IDialogService dialogService;

        public AldalixSettingsViewModel(AldalixSettings aldalixSettings, IDialogService dialogService)
        {
            this.aldalixSettings = aldalixSettings;
            this.dialogService = dialogService;
            // A command parameter that is not an AldalixInstrument becomes null through as, and
            // RemoveInstrument then does nothing.
            RemoveInstrumentCommand = new MapsCommand(parameter => RemoveInstrument(parameter as AldalixInstrument), null);
            // The collection copies the settings' list once, here, so later changes made to the
            // settings elsewhere do not appear in it.
            KnownInstruments = new ObservableCollection<AldalixInstrument>(aldalixSettings.KnownAldalixInstruments);
        }

        public bool StartOffline
        {
            get { return aldalixSettings.StartOffline; }
            set
            {
                aldalixSettings.StartOffline = value;
                OnPropertyChanged();
            }
        }

        public ObservableCollection<AldalixInstrument> KnownInstruments { get; }

        public AldalixInstrument DefaultInstrument => aldalixSettings.DefaultAldalixInstrument;

        public MapsCommand RemoveInstrumentCommand { get; }

        private void RemoveInstrument(AldalixInstrument instrument)
        {
            if (instrument == null)
            {
                return;
            }
            // Any result other than Result.Yes leaves both the settings and the shown list
            // untouched.
            if (dialogService.ShowMessage("Forget instrument", "Forget " + instrument + " and its stored credentials?", ButtonPreset.YesNo, DialogIcon.Alert) != Result.Yes)
            {
                return;
            }
            aldalixSettings.RemoveKnownAldalixInstrument(instrument);
            // The settings are changed first, and the shown list then drops the same instrument by
            // the collection's equality.
            KnownInstruments.Remove(instrument);
            OnPropertyChanged(nameof(DefaultInstrument));
        }
    }
}
