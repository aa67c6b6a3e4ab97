/*
 * Drives a menu of three commands whose availability follows the microscope manager: Connect only
 * while not connected, Disconnect while connected, and MoveToSem while connected and not yet
 * SEM-ready. Connect scans for instruments, shows the connect dialog with a new
 * AldalixConnectViewModel, and then hands the instruments manager's ConnectedAldalix to the
 * microscope manager. The constructor subscribes to the connection and SEM-ready events, and both
 * events re-evaluate all three commands through the dispatcher service.
 */
using System;
using System.Threading;
using Maps.Plugin.Aldalix.Manager;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Interfaces.Services.DialogService;
using Maps.Plugins.ViewModels;

namespace Maps.Plugin.Aldalix.ViewModels
{
    /// <summary>
    /// The plugin's menu: connect (search, then the connect dialog), disconnect, and bring the
    /// instrument to SEM.
    /// </summary>
    public class AldalixMainMenuViewModel : ViewModelBase
    {
        private readonly AldalixMicroscopeManager microscopeManager;
        private readonly AldalixInstrumentsManager instrumentsManager;
        private readonly AldalixSettings aldalixSettings;
        private readonly IDialogService dialogService;
        private readonly IDispatcherService dispatcherService;

        public AldalixMainMenuViewModel(AldalixMicroscopeManager microscopeManager, AldalixInstrumentsManager instrumentsManager, AldalixSettings aldalixSettings, IServiceLocator serviceFactory)
        {
            this.microscopeManager = microscopeManager;
            this.instrumentsManager = instrumentsManager;
            this.aldalixSettings = aldalixSettings;
            dialogService = serviceFactory.GetService<IDialogService>();
            dispatcherService = serviceFactory.GetService<IDispatcherService>();
            // Each CanExecute lambda reads microscopeManager.IsConnected when it is queried;
            // nothing is cached.
            ConnectCommand = new MapsCommand(parameter => Connect(), () => !microscopeManager.IsConnected);
            DisconnectCommand = new MapsCommand(parameter => Disconnect(), () => microscopeManager.IsConnected);
            // Once SEM is ready the move is no longer offered, so it cannot be started while the
            // instrument is already there.
            MoveToSemCommand = new MapsCommand(parameter => MoveToSem(), () => microscopeManager.IsConnected && !microscopeManager.IsSemReady);
            microscopeManager.IsConnectedChanged += MicroscopeManager_StateChanged;
            // The bool carried by IsSemReadyChanged is dropped; the shared handler reads the state
            // from the manager's properties instead.
            microscopeManager.IsSemReadyChanged += (sender, ready) => MicroscopeManager_StateChanged(sender, EventArgs.Empty);
        }

        public MapsCommand ConnectCommand { get; }

        public MapsCommand DisconnectCommand { get; }

        public MapsCommand MoveToSemCommand { get; }

        private async void Connect()
        {
            await instrumentsManager.FindAldalixInstruments();
            // The scan finishes before the dialog opens, so the dialog's list starts from fresh
            // results.
            dialogService.ShowCustomContentDialog("Connect to Aldalix", new AldalixConnectViewModel(instrumentsManager, aldalixSettings), forceDefaultSize: true);
            // Read once the dialog call returns, so a dialog closed without connecting passes
            // null, or an earlier connection, to SetAldalix.
            microscopeManager.SetAldalix(instrumentsManager.ConnectedAldalix);
        }

        private void Disconnect()
        {
            // The microscope manager is given null before the instruments manager disconnects.
            microscopeManager.SetAldalix(null);
            instrumentsManager.Disconnect();
        }

        private async void MoveToSem()
        {
            try
            {
                // CancellationToken.None means the move cannot be cancelled from here; it runs
                // until the manager finishes or throws.
                await microscopeManager.ActivateAndMoveToSemAsync(CancellationToken.None);
            }
            catch (Exception ex)
            {
                // Reached by any exception from the move, whether it is thrown synchronously by
                // the call or rethrown by the await, and shown instead of leaving the async void
                // method.
                dialogService.ShowUnexpectedError("The instrument could not be brought to SEM.", ex, true);
            }
        }

        private void MicroscopeManager_StateChanged(object sender, EventArgs e)
        {
            // BeginInvoke queues the refresh instead of running it inline, so CanExecute is
            // re-read through the dispatcher service.
            dispatcherService.BeginInvoke(() =>
            {
                ConnectCommand.RaiseCanExecuteChanged();
                DisconnectCommand.RaiseCanExecuteChanged();
                MoveToSemCommand.RaiseCanExecuteChanged();
            });
        }
    }
}
