/*
 * Extends the shared tile-set editing view model with the tile horizontal field width, its limit
 * checks and warning, time estimates for one tile and for the whole acquisition, and a child view
 * model for focus settings. It listens to the tile layer, the job director, job time estimation,
 * the system lock and the microscope manager. Several of these events end in the base class's
 * Debounce, and microscope events are first queued through the dispatcher service. HFW moves in
 * both directions: parameter changes update Hfw, and layer TileHfw changes are written into the
 * parameters. OnDispose removes the subscriptions made in the constructor.
 */
using Rendario.Applications.Perseus.Base.Types;
using Maps.Common;
using Maps.Common.Extensions;
using Maps.Common.PerseusBase;
using Maps.Common.Types;
using Maps.Plugin.Aldalix.Manager;
using Maps.Plugin.Aldalix.Manager.Interfaces;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Interfaces.Services.JobControl;
using Maps.Plugins.Services.Layers.DataCache;
using Maps.Plugins.ViewModels;
using System;
using System.ComponentModel;

namespace Maps.Plugin.Aldalix.ViewModels
{
    public class TileSetEditViewModel : TileSetEditViewModelBase
    {
        private readonly IAldalixTileLayerManager tileLayerManager;

        private readonly ISystemLockService systemLockService;
        private readonly IDispatcherService dispatcherService;
        private readonly IJobControlTimeEstimationContainerService jobEstimationService;
        private readonly IJobDirector jobDirector;

        /// <summary>
        /// AcquisitionParameters is read before ApplyAllRulesIfReady and before the focus view
        /// model is created, and the focus view model receives that instance. The time estimates
        /// and state are initialised only after all handlers are attached.
        /// </summary>
        public TileSetEditViewModel(AldalixMicroscopeManager microscopeManager, IAldalixTileLayerManager tileLayerManager,
            IServiceLocator serviceFactory, ITileLayer tileLayer, ITileLayerDataCache<AldalixAcquisitionParameters> tileLayerDataCache) :
            base(microscopeManager, tileLayerManager, serviceFactory, tileLayer)
        {
            this.tileLayerManager = tileLayerManager;

            this.systemLockService = serviceFactory.GetService<ISystemLockService>();
            this.dispatcherService = serviceFactory.GetService<IDispatcherService>();
            this.jobEstimationService = serviceFactory.GetService<IJobControlTimeEstimationContainerService>();

            // With a null layer, neither the parameters nor the layer handlers are set up here.
            if (tileLayer != null)
            {
                AcquisitionParameters = tileLayerDataCache.GetParameters(tileLayer);
                tileLayer.DataSizeParameterChanged += CurrentTileLayer_DataSizeParameterChanged;
                tileLayer.PropertyChanged += TileLayer_PropertyChanged;
            }

            this.jobDirector = serviceFactory.GetService<IJobDirector>();
            // All three job director events share one handler that only debounces, so a burst of
            // job changes can be handled together.
            this.jobDirector.CurrentJobChanged += DebounceEventHandler;
            this.jobDirector.QueuedJobsChanged += DebounceEventHandler;
            this.jobDirector.StateChanged += DebounceEventHandler;

            this.jobEstimationService.JobTimeRemainingChanged += JobEstimationService_JobTimeRemainingChanged;

            this.systemLockService.IsLockedChanged += DebounceEventHandler;

            // A null manager is tolerated here. Only the microscope events are then left
            // unsubscribed.
            if (microscopeManager != null)
            {
                microscopeManager.ConnectionStateChanged += microscopeManager_ConnectionStateChanged;
                microscopeManager.IsSemReadyChanged += MicroscopeManager_IsSemReadyChanged;
            }

            ApplyAllRulesIfReady();

            FocusOptionsViewModel = new TileSetFocusSettingsViewModel(microscopeManager, AcquisitionParameters, this, dispatcherService, serviceFactory.GetService<ILayerLockService>(), serviceFactory.GetService<IViewerObjectsService>());

            InitializeAcquisitionRemainingTime();
            UpdateSingleImageTimeNeeded();
            UpdateState();
        }

        public TileSetFocusSettingsViewModel FocusOptionsViewModel { get; private set; }



        private bool displayHfwLimitWarning;
        public bool DisplayHfwLimitWarning
        {
            get => displayHfwLimitWarning;
            set
            {
                if (displayHfwLimitWarning != value)
                {
                    displayHfwLimitWarning = value;
                    OnPropertyChanged(nameof(DisplayHfwLimitWarning));
                }
            }
        }

        private double hfw;
        public double Hfw
        {
            get => hfw;
            // A value outside TileHfwMin to TileHfwMax throws and hides the warning. A value
            // inside that range refreshes the warning, and it is stored and pushed to
            // TileSetLockFieldsVm only when it differs from the current value beyond
            // DoubleEqualsWithDelta. The value is treated as meters.
            set
            {
                if (!ValidateHfw(value))
                {
                    DisplayHfwLimitWarning = false;
                    throw new Maps.Plugins.ViewModels.ValidationException($"Tile HFW must be a value between {TileLayerLimits.TileHfwMin} and {TileLayerLimits.TileHfwMax}.");
                }

                // The warning is computed from AcquisitionParameters.Hfw, not from the value being
                // set.
                UpdateHfwWarning();
                if (!Maps.Common.Types.Decimal.DoubleEqualsWithDelta(hfw, value))
                {
                    hfw = value;
                    TileSetLockFieldsVm.TileHfw = Length.FromMeters(value).ToRendarioType();
                    OnPropertyChanged(nameof(Hfw));
                }
            }
        }

        public TimeSpan? SingleImageTimeNeeded { get; private set; }

        private TimeSpan? estimatedAcquisitionTime;
        public TimeSpan? EstimatedAcquisitionTime
        {
            get => estimatedAcquisitionTime;
            private set
            {
                if (estimatedAcquisitionTime != value)
                {
                    estimatedAcquisitionTime = value;
                    this.OnPropertyChanged(nameof(EstimatedAcquisitionTime));
                }
            }
        }

        /// <summary>
        /// All three must hold: parameters editable, the microscope able to set scan rotation, and
        /// the layer granting CanEditPixelSize.
        /// </summary>
        public bool CanEditScanRotation
        {
            get => CanEditAcquisitionParameters && this.microscopeManager.CanSetScanRotation
                && CurrentTileLayer.Permissions.HasFlag(Maps.Plugins.DataTypes.LayerPermission.CanEditPixelSize);
        }


        /// <summary>
        /// Hfw is copied from the parameters before the base refresh runs.
        /// </summary>
        protected override void UpdateParameters()
        {
            if (AcquisitionParameters != null)
            {
                this.Hfw = AcquisitionParameters.Hfw;
            }

            base.UpdateParameters();
        }

        protected override void AcquisitionParameters_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(AcquisitionParameters.Hfw))
            {
                this.Hfw = AcquisitionParameters.Hfw;
            }

            base.AcquisitionParameters_PropertyChanged(sender, e);
        }

        /// <summary>
        /// The layer holds TileHfw as a length. Its Meters value is written into the parameters,
        /// which then report the Hfw change back through AcquisitionParameters_PropertyChanged.
        /// </summary>
        protected override void OnCurrentTileLayerPropertyChanged(string propertyName)
        {
            if (CurrentTileLayer != null)
            {
                if (propertyName == nameof(ITileLayer.TileHfw))
                {
                    AcquisitionParameters.Hfw = CurrentTileLayer.TileHfw.Meters;
                }
            }

            base.OnCurrentTileLayerPropertyChanged(propertyName);
        }

        /// <summary>
        /// Only frame count and resolution trigger a new single-tile estimate, but every property
        /// change debounces.
        /// </summary>
        protected override void HandlePropertyChanged(string propertyName)
        {
            if (propertyName == nameof(AcquisitionParameters.FrameCount) || propertyName == nameof(AcquisitionParameters.Resolution))
            {
                UpdateSingleImageTimeNeeded();
            }

            Debounce();
            base.HandlePropertyChanged(propertyName);
        }

        protected override void UpdateState()
        {
            UpdateHfwWarning();
            base.UpdateState();
        }

        /// <summary>
        /// The handler only queues Debounce on the dispatcher instead of running it inside the
        /// raising call.
        /// </summary>
        private void microscopeManager_ConnectionStateChanged(object sender, EventArgs e)
        {
            this.dispatcherService.BeginInvoke(() => Debounce());
        }

        private void MicroscopeManager_IsSemReadyChanged(object sender, bool ready)
        {
            this.dispatcherService.BeginInvoke(() => ApplyAllRulesIfReady());
        }

        /// <summary>
        /// Rules are skipped once every tile is acquired, and also while the SEM device is not
        /// ready. A null manager counts as not ready.
        /// </summary>
        private void ApplyAllRulesIfReady()
        {
            if (CurrentTileLayer?.AllTilesAreAcquired == true)
            {
                // Prevent override of settings used for acquisition
                return;
            }

            if (this.microscopeManager?.IsSemDeviceReady == true)
            {
                ApplyAllRules();
            }
        }

        /// <summary>
        /// This method is async void, so callers continue before the estimate arrives.
        /// SingleImageTimeNeeded and its notification are updated only after the await completes.
        /// </summary>
        private async void UpdateSingleImageTimeNeeded()
        {
            SingleImageTimeNeeded = await this.tileLayerManager.EstimateSingleTileAcquisitionTimeAsync(CurrentTileLayer);
            this.OnPropertyChanged(nameof(SingleImageTimeNeeded));
        }


        /// <summary>
        /// The remaining time is taken only when the job director places this layer in an
        /// acquisition job whose guid matches the event's job guid. Events for other jobs are
        /// ignored.
        /// </summary>
        private void JobEstimationService_JobTimeRemainingChanged(object sender, JobTimeRemainingEventArgs e)
        {
            if (CurrentTileLayer != null)
            {
                if (this.jobDirector.IsLayerInJob<AcquisitionJob>(CurrentTileLayer.Guid, pendingJobsFirst: true, onlyFirstPending: true, job => job.Guid == e.JobGuid))
                {
                    EstimatedAcquisitionTime = e.RemainingTime;
                }
            }
        }

        /// <summary>
        /// If a matching acquisition job exists, its remaining time is used. If there is no job and
        /// every tile is acquired, the value is zero. In every other case, including a null layer,
        /// it is null.
        /// </summary>
        private void InitializeAcquisitionRemainingTime()
        {
            if (CurrentTileLayer != null)
            {
                var acquisitionJob = this.jobDirector.GetJobFromLayer<AcquisitionJob>(CurrentTileLayer.Guid, pendingJobsFirst: true, onlyFirstPending: true);
                if (acquisitionJob != null)
                {
                    EstimatedAcquisitionTime = this.jobEstimationService.GetJobRemainingTime(acquisitionJob.Guid);
                    return;
                }
                else if (CurrentTileLayer.AllTilesAreAcquired)
                {
                    EstimatedAcquisitionTime = TimeSpan.Zero;
                    return;
                }
            }

            EstimatedAcquisitionTime = null;
        }


        /// <summary>
        /// The warning uses SafeHwLimits, not the TileHfwMin to TileHfwMax range enforced by the
        /// Hfw setter. So a value can pass validation and still show the warning, but only while
        /// the layer still has tiles to acquire.
        /// </summary>
        private void UpdateHfwWarning()
        {
            DisplayHfwLimitWarning = AcquisitionParameters != null && !CurrentTileLayer.AllTilesAreAcquired && !TileLayerLimits.SafeHwLimits.ValueIsInLimits(AcquisitionParameters.Hfw);
        }


        private void DebounceEventHandler(object sender, EventArgs e) => Debounce();

        private void CurrentTileLayer_DataSizeParameterChanged(object sender, string e) => Debounce();

        /// <summary>
        /// Only AllTilesAreAcquired matters here. Once the layer is fully acquired, the warning is
        /// cleared.
        /// </summary>
        private void TileLayer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ITileLayer.AllTilesAreAcquired))
            {
                UpdateHfwWarning();
            }
        }


        /// <summary>
        /// The focus view model is disposed and the parameters reference is cleared before the base
        /// class finishes disposal.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                jobDirector.CurrentJobChanged -= DebounceEventHandler;
                jobDirector.QueuedJobsChanged -= DebounceEventHandler;
                jobDirector.StateChanged -= DebounceEventHandler;

                systemLockService.IsLockedChanged -= DebounceEventHandler;

                jobEstimationService.JobTimeRemainingChanged -= JobEstimationService_JobTimeRemainingChanged;

                if (microscopeManager != null)
                {
                    microscopeManager.ConnectionStateChanged -= microscopeManager_ConnectionStateChanged;
                    microscopeManager.IsSemReadyChanged -= MicroscopeManager_IsSemReadyChanged;
                }

                if (CurrentTileLayer != null)
                {
                    CurrentTileLayer.DataSizeParameterChanged -= CurrentTileLayer_DataSizeParameterChanged;
                    CurrentTileLayer.PropertyChanged -= TileLayer_PropertyChanged;
                }

                FocusOptionsViewModel.Dispose();

                AcquisitionParameters = null;
            }

            base.OnDispose(disposing);
        }

    }
}
