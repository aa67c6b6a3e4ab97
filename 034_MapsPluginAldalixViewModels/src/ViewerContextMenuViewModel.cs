/*
 * Backs a viewer context-menu command that grabs a snapshot at a clicked stage position. The
 * command parameter carries the coordinates as text. The handler parses them, fills fresh
 * acquisition parameters through the microscope manager and preempts the job director with a
 * snapshot job. Enablement follows connection, lock, job state, operational mode and the open
 * project, and it is re-evaluated on the dispatcher whenever any of these raises a change event.
 */
using System;
using Rendario.Applications.Perseus.Base.Types;
using Maps.Common.PerseusBase;
using Maps.Logging;
using Maps.Plugin.Aldalix.Manager;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Interfaces.Services.DialogFactoryService.Dialogs.MessageDialog;
using Maps.Plugins.Interfaces.Services.DialogService;
using Maps.Plugins.ViewModels;


namespace Maps.Plugin.Aldalix.ViewModels
{
    public class ViewerContextMenuViewModel : ViewModelBase
    {
        private readonly AldalixMicroscopeManager microscopeManager;
        private readonly IServiceLocator serviceFactory;
        private readonly IDispatcherService dispatcherService;
        private readonly ISystemLockService systemLockService;
        private readonly IJobDirector jobDirector;
        private readonly IApplicationService applicationService;

        public MapsCommand SnapshotHereCommand { get; }

        public ViewerContextMenuViewModel(AldalixMicroscopeManager microscopeManager, IServiceLocator serviceFactory)
        {
            this.serviceFactory = serviceFactory;
            this.microscopeManager = microscopeManager;
            this.dispatcherService = serviceFactory.GetService<IDispatcherService>();
            systemLockService = serviceFactory.GetService<ISystemLockService>();
            this.jobDirector = serviceFactory.GetService<IJobDirector>();
            this.applicationService = serviceFactory.GetService<IApplicationService>();

            this.SnapshotHereCommand = new MapsCommand(param => SnapshotHere((string)param), () => IsSnapshotEnabled);
            
            systemLockService.IsLockedChanged += EventHandlerUpdateState;

            if (microscopeManager != null)
            {
                microscopeManager.IsConnectedChanged += EventHandlerUpdateState;
                microscopeManager.CurrentOperationalModeChanged += EventHandlerUpdateState;
            }

            jobDirector.StateChanged += EventHandlerUpdateState;
            applicationService.CurrentProjectChanged += EventHandlerUpdateState;

            UpdateState();
        }

        private void EventHandlerUpdateState(object sender, EventArgs e)
            => dispatcherService.BeginInvoke(UpdateState);

        private void UpdateState()
        {
            SnapshotHereCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Enabled only when the microscope is connected, the system is unlocked and idle, a
        /// snapshot can be queued, the mode is imaging and a project is open. A null manager fails
        /// the first test, so the later microscopeManager dereference is never reached.
        /// </summary>
        private bool IsSnapshotEnabled =>
            microscopeManager?.IsConnected == true && !systemLockService.IsLocked
                                                   && jobDirector.State == JobState.NotRunning
                                                   && jobDirector.CanQueueJob(new SnapshotJob())
                                                   && microscopeManager.CurrentOperationalMode ==
                                                   SydaLia.Net.OperationalMode.Imaging
                                                   && applicationService.CurrentProject != null;

        private void SnapshotHere(string param)
        {
            try
            {
                Position? position = null;
                // Expects "x;y" in meters, so "0.001;0.002" gives a position at 1 mm, 2 mm, and
                // fields past the second are ignored. float.Parse uses the current culture, so a
                // malformed number throws into the catch below.
                var strcords = param?.Split(';');
                if (strcords != null && strcords.Length >= 2 && !(string.IsNullOrEmpty(strcords[0])) &&
                    !(string.IsNullOrEmpty(strcords[1])))
                    position = new Position(Length.FromMeters(float.Parse(strcords[0])),
                        Length.FromMeters(float.Parse(strcords[1])));

                // A null parameter, too few fields or an empty coordinate all end here. The
                // ArgumentException is caught below and reported like any other failure.
                if (position == null)
                    throw new ArgumentException("Unexpected param value: " + param);

                var parameters = new AldalixAcquisitionParameters();
                // Fresh parameters go through ApplyMicroscopeSettings before the job is built;
                // unlike the toolbar snapshot, this job also carries the parsed stage position.
                microscopeManager.ApplyMicroscopeSettings(parameters);

                var job = new SnapshotJob { StagePosition = position, AcquisitionParameters = parameters };
                jobDirector.PreemptJob(job);
            }
            catch (Exception e)
            {
                // Failures are logged with the exception, but the user sees only a fixed error
                // message without its details.
                Log.WriteException("Error Grabbing snapshot", "InternalError", "ViewContextMenuViewModel", e);
                serviceFactory.GetService<IDialogService>().ShowMessage("Error grabbing",
                    "Cannot grab snapshot", ButtonPreset.Ok, DialogIcon.Error);
            }
        }
    }
}
