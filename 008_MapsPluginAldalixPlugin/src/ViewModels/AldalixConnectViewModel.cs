/*
 * Backs a connect dialog. The constructor fills Instruments from the manager's AvailablePhenoms
 * and selects the settings' LastAldalixInstrument, or the first entry if that is not found.
 * Selecting a known instrument copies its stored user into User and puts the manager's
 * KnownPasswordPlaceholder into Password, so unless the user types over it, the manager receives
 * the placeholder. Search awaits a new scan and rebuilds the list, which picks the selection
 * again. Connect passes the selection, the credentials and both flags to ConnectToAldalix, writes
 * the outcome to Message and re-reads IsConnected from the manager.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Maps.Plugin.Aldalix.Manager;
using Maps.Plugins.ViewModels;

namespace Maps.Plugin.Aldalix.ViewModels
{
    /// <summary>
    /// The connect dialog: the instruments found and known, the user and password, whether to
    /// remember the connection or make it the default, a search and the connection itself. A
    /// known instrument's password field holds the placeholder that stands for its stored password.
    /// </summary>
    public class AldalixConnectViewModel : ViewModelBase
    {
        private readonly AldalixInstrumentsManager instrumentsManager;
        private readonly AldalixSettings aldalixSettings;
        /// <summary>
        /// Written only by the SelectedInstrument setter, which also fills the credentials for a
        /// known instrument.
        /// </summary>
        private AldalixInstrumentViewModel selectedInstrument;
        private string user;
        private string password;
        private string message;

        public AldalixConnectViewModel(AldalixInstrumentsManager instrumentsManager, AldalixSettings aldalixSettings)
        {
            this.instrumentsManager = instrumentsManager;
            this.aldalixSettings = aldalixSettings;
            // Connect stays disabled until an instrument is selected and User is not blank. The
            // SelectedInstrument and User setters raise CanExecuteChanged so that the button
            // follows them.
            ConnectCommand = new MapsCommand(parameter => Connect(), () => SelectedInstrument != null && !string.IsNullOrWhiteSpace(User));
            SearchCommand = new MapsCommand(parameter => Search(), null);
            // Runs after both commands exist: FillInstruments sets SelectedInstrument, whose
            // setter calls ConnectCommand.RaiseCanExecuteChanged, and that would throw on a null
            // ConnectCommand.
            FillInstruments();
        }

        public ObservableCollection<AldalixInstrumentViewModel> Instruments { get; } = new ObservableCollection<AldalixInstrumentViewModel>();

        public AldalixInstrumentViewModel SelectedInstrument
        {
            get { return selectedInstrument; }
            set
            {
                selectedInstrument = value;
                // A null selection or an unknown instrument leaves User and Password as they are,
                // so credentials typed for one instrument stay when another is picked.
                if (value != null && value.IsKnown)
                {
                    User = value.Instrument.User;
                    Password = AldalixInstrumentsManager.KnownPasswordPlaceholder;
                }
                OnPropertyChanged();
                ConnectCommand.RaiseCanExecuteChanged();
            }
        }

        public string User
        {
            get { return user; }
            set
            {
                user = value;
                OnPropertyChanged();
                ConnectCommand.RaiseCanExecuteChanged();
            }
        }

        public string Password
        {
            get { return password; }
            set
            {
                password = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Neither flag raises change notification; both are read only when Connect runs.
        /// </summary>
        public bool RememberConnection { get; set; }

        public bool PersistConnection { get; set; }

        /// <summary>
        /// The outcome of the last connection attempt.
        /// </summary>
        public string Message
        {
            get { return message; }
            private set
            {
                message = value;
                OnPropertyChanged();
            }
        }

        public bool IsConnected => instrumentsManager.ConnectedAldalix != null;

        public MapsCommand ConnectCommand { get; }

        public MapsCommand SearchCommand { get; }

        private void Connect()
        {
            // A null User or Password reaches the manager as an empty string. A known instrument
            // whose Password was left untouched sends the placeholder, not a real password.
            bool connected = instrumentsManager.ConnectToAldalix(SelectedInstrument.Instrument, User ?? string.Empty, Password ?? string.Empty, PersistConnection, RememberConnection);
            Message = connected ? "Connected to " + SelectedInstrument.DisplayName + "." : "Could not connect to " + SelectedInstrument.DisplayName + ".";
            // IsConnected is computed from the manager, so nothing else tells bindings that it may
            // have changed after the attempt.
            OnPropertyChanged(nameof(IsConnected));
        }

        private async void Search()
        {
            // The list is rebuilt only after the scan completes; until then Instruments keeps its
            // earlier entries.
            await instrumentsManager.FindAldalixInstruments();
            FillInstruments();
        }

        private void FillInstruments()
        {
            // Clearing and refilling replaces every entry with a new view model, so the previous
            // SelectedInstrument object is no longer in the list and the selection is chosen again
            // below.
            Instruments.Clear();
            foreach (AldalixInstrument instrument in instrumentsManager.AvailablePhenoms)
            {
                Instruments.Add(new AldalixInstrumentViewModel(instrument, instrumentsManager.IsKnownInstrument(instrument)));
            }
            // Matches with == against the stored instrument, so the result depends on
            // AldalixInstrument's equality. With no match the first entry is taken, and an empty
            // list gives null, which disables Connect.
            SelectedInstrument = Instruments.FirstOrDefault(i => i.Instrument == aldalixSettings.LastAldalixInstrument) ?? Instruments.FirstOrDefault();
        }
    }
}
