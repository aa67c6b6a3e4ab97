/*
 * Backs the toolbar with three commands: one starts a snapshot job, one starts a navigation-camera
 * job, and one starts or stops the live imaging source. The snapshot and import commands are
 * enabled only when the microscope is connected, the system is unlocked, no job is running, the
 * director can preempt and a project is open. Snapshot also needs imaging mode. Change events from
 * the manager and services go through the dispatcher to re-query these conditions.
 */
using System;
using Maps.Common.PerseusBase;
using Maps.Plugin.Aldalix.Manager;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Interfaces.Services.DialogFactoryService.Dialogs.MessageDialog;
using Maps.Plugins.Interfaces.Services.DialogService;
using Maps.Plugins.ViewModels;

namespace Maps.Plugin.Aldalix.ViewModels
{
    /// <summary>
    /// Toolbar commands for snapshot, navigation-camera import and live imaging; availability is
    /// recomputed whenever connection, operational mode, lock, job state or project changes.
    /// </summary>
    public class ToolbarViewModel : ViewModelBase
    {
        private readonly AldalixMicroscopeManager microscopeManager;
        private readonly AldalixLiveImagingSource liveImagingSource;

        private readonly IJobDirector jobDirector;
        private readonly IDialogService dialogService;
        private readonly IDispatcherService dispatcherService;
        private readonly ISystemLockService systemLockService;
        private readonly IApplicationService applicationService;

        public MapsCommand SnapshotCommand { get; }
        public MapsCommand ImportNavCamCommand { get; }
        public MapsCommand ToggleLiveImagingCommand { get; }

        /// <summary>
        /// Services are resolved once here and must all be present, because their events are
        /// subscribed to without null checks; only microscopeManager and liveImagingSource may be
        /// null.
        /// </summary>
        public ToolbarViewModel(AldalixMicroscopeManager microscopeManager, AldalixLiveImagingSource liveImagingSource, IServiceLocator services)

        {
            this.microscopeManager = microscopeManager;
            this.liveImagingSource = liveImagingSource;
            this.jobDirector = services.GetService<IJobDirector>();
            this.dialogService = services.GetService<IDialogService>();
            this.dispatcherService = services.GetService<IDispatcherService>();
            this.systemLockService = services.GetService<ISystemLockService>();
            this.applicationService = services.GetService<IApplicationService>();

            SnapshotCommand = new MapsCommand(param => Snapshot(), () => IsSnapshotEnabled);
            ImportNavCamCommand = new MapsCommand(_ => ImportNavCam(), () => IsImportNavCamEnabled);
            // Live imaging is always executable; with no live source, toggling does nothing.
            ToggleLiveImagingCommand = new MapsCommand(_ => ToggleLiveImaging(), () => true);

            if (microscopeManager != null)
            {
                microscopeManager.IsConnectedChanged += EventHandlerUpdateState;
                microscopeManager.CurrentOperationalModeChanged += EventHandlerUpdateState;
            }

            systemLockService.IsLockedChanged += EventHandlerUpdateState;
            jobDirector.StateChanged += EventHandlerUpdateState;
            jobDirector.QueuedJobsChanged += EventHandlerUpdateState;
            applicationService.CurrentProjectChanged += EventHandlerUpdateState;

            // Refreshes the commands once at construction instead of waiting for the first change
            // event.
            UpdateState();
        }

        /// <summary>
        /// The null-conditional check makes a null manager count as not connected, so both commands
        /// stay disabled.
        /// </summary>
        private bool IsSystemReady =>
            microscopeManager?.IsConnected == true && !systemLockService.IsLocked
                                                   && jobDirector.State == JobState.NotRunning
                                                   && jobDirector.CanPreemptJob()
                                                   && applicationService.CurrentProject != null;

        /// <summary>
        /// A new job instance is built on each query just to pass to CanQueueJob; the job that
        /// actually runs is created in Snapshot.
        /// </summary>
        private bool IsSnapshotEnabled =>
            IsSystemReady && jobDirector.CanQueueJob(new SnapshotJob())
                          && microscopeManager.CurrentOperationalMode ==
                          SydaLia.Net.OperationalMode.Imaging;

        private bool IsImportNavCamEnabled =>
            IsSystemReady && jobDirector.CanQueueJob(new NavCamJob());

        private void UpdateState()
        {
            SnapshotCommand.RaiseCanExecuteChanged();
            ImportNavCamCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Posts the refresh through the dispatcher service rather than running it on the raising
        /// thread, so CanExecuteChanged is raised where the dispatcher runs.
        /// </summary>
        private void EventHandlerUpdateState(object sender, EventArgs e)
            => dispatcherService.BeginInvoke(UpdateState);

        private void Snapshot()
        {
            try
            {
                var job = new SnapshotJob { AcquisitionParameters = new AldalixAcquisitionParameters() };
                // The snapshot preempts rather than queues. Any exception is logged and shown as
                // an unexpected-error dialog, so the command itself does not throw.
                jobDirector.PreemptJob(job);
            }
            catch (Exception e)
            {
                Logging.Log.WriteException("Error Grabbing Snapshot", "InternalError", nameof(ToolbarViewModel), e);
                dialogService.ShowUnexpectedError("Cannot grab snapshot:", e, true);
            }
        }

        private void ImportNavCam()
        {
            try
            {
                var job = new NavCamJob { };
                jobDirector.PreemptJob(job);
            }
            catch (Exception e)
            {
                Logging.Log.WriteException("Error Importing NavCam", "InternalError", nameof(ToolbarViewModel), e);
                dialogService.ShowUnexpectedError("Cannot import a NavCam image:", e, true);
            }
        }

        private void ToggleLiveImaging()
        {
            if (liveImagingSource != null)
            {
                if (liveImagingSource.IsRunning)
                    liveImagingSource.Stop();
                else
                    liveImagingSource.Start();
            }
        }


    }
}
