/*
 * Represents one tile layer acquisition as a job that the job control can schedule, estimate and
 * run on the microscope. Initialize binds the job to its tile layer, the layer's cached
 * acquisition parameters and the microscope manager, then subscribes to their change events.
 * Nearly all of those events lead to UpdateJobState, which asks the tile layer manager whether the
 * layer can be acquired and sets CanBeStarted and ErrorMessage from the answer. Data size and time
 * estimates are delegated to the tile layer manager, and Dispose removes the event subscriptions
 * again.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using Rendario.Applications.Perseus.Base.Types;
using Maps.Common.PerseusBase;
using Maps.Plugin.Aldalix.Manager.Interfaces;
using Maps.Plugins.Data;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Data;
using Maps.Plugins.Interfaces.Implementation;
using Maps.Plugins.Interfaces.Services.JobControl;
using Maps.Plugins.Services;
using Maps.Plugins.Services.Layers.DataCache;
using SydaLia.Net;

namespace Maps.Plugin.Aldalix.Manager
{
    [System.Runtime.Serialization.DataContract(IsReference = true)]
    [System.Runtime.Serialization.KnownType(typeof(AcquisitionJobBase))]
    public class AcquisitionJob : AcquisitionJobBase, ISingleAcquisitionJob
    {
        /// <summary>
        /// Only this field and acquisitionErrorMessage are data members; the services, parameters
        /// and TileLayer below are not serialized and have to be supplied through Initialize.
        /// </summary>
        [System.Runtime.Serialization.DataMember] private Guid tileLayerGuid;
        [System.Runtime.Serialization.DataMember(Order = 1)] string acquisitionErrorMessage;

        private ILayerDataCache<AldalixAcquisitionParameters> tileLayerDataCache;
        private AldalixMicroscopeManager microscopeManager;
        private IAldalixTileLayerManager tileLayerManager;
        /// <summary>
        /// Read from tileLayerDataCache for the layer; when it is null, parameter change events are
        /// simply not observed.
        /// </summary>
        private IAldalixAcquisitionParameters acquisitionParameters;
        private IJobControlTimeEstimationService jobControlTimeEstimationService;
        public ITileLayer TileLayer { get; set; }

        /// <summary>
        /// The setter raises a change for ErrorMessage rather than for itself, because ErrorMessage
        /// falls back to this value; assigning the same value raises nothing.
        /// </summary>
        internal string AcquisitionErrorMessage
        {
            get { return acquisitionErrorMessage; }
            set
            {
                if (acquisitionErrorMessage != value)
                {
                    acquisitionErrorMessage = value;
                    OnPropertyChanged(nameof(ErrorMessage));
                }
            }
        }

        public override string ErrorMessage
        {
            // The base message takes priority, so the acquisition error shows only while the base
            // message is null, e.g. after UpdateJobState has cleared it because the layer can be
            // acquired.
            get { return base.ErrorMessage ?? AcquisitionErrorMessage; }
            set { base.ErrorMessage = value; }
        }


        public override bool IsScheduled
        {
            get { return base.IsScheduled; }
            set
            {
                base.IsScheduled = value;
                
                // Scheduling the job again clears the previous acquisition error so it no longer
                // appears through ErrorMessage; unscheduling leaves it in place.
                if (value)
                {
                    AcquisitionErrorMessage = null;
                }
            }
        }

        public Guid TileLayerGuid
        {
            get { return tileLayerGuid; }
            set { tileLayerGuid = value; }
        }

        public AcquisitionJob(
            ITileLayer tileLayer,
            ILayerDataCache<AldalixAcquisitionParameters> tileLayerDataCache,
            IMicroscopeManager microscopeManager,
            IAldalixTileLayerManager tileLayerManager,
            IJobControlTimeEstimationService jobControlTimeEstimationService)
        {
            // Marks the job as belonging to this plugin and as needing the microscope before
            // Initialize computes the first job state.
            this.jobControlTimeEstimationService = jobControlTimeEstimationService;
            PluginGuid = PluginGuidHolder.Guid;
            UsesMicroscope = true;
            Initialize(tileLayer, tileLayerDataCache, microscopeManager, tileLayerManager, jobControlTimeEstimationService);
        }

        /// <summary>
        /// Also usable on a job created by the data contract serializer, which does not run
        /// constructors. Reads the layer's parameters from the cache, subscribes to events, sets
        /// DisplayName and runs a first UpdateJobState, in that order.
        /// </summary>
        public void Initialize(
            ITileLayer tileLayer,
            ILayerDataCache<AldalixAcquisitionParameters> tileLayerDataCache,
            IMicroscopeManager microscopeManager,
            IAldalixTileLayerManager tileLayerManager,
            IJobControlTimeEstimationService jobControlTimeEstimationService)
        {
            this.jobControlTimeEstimationService = jobControlTimeEstimationService;
            this.tileLayerDataCache = tileLayerDataCache;
            // The cast yields null for any other IMicroscopeManager implementation, and the
            // microscope events are then not subscribed.
            this.microscopeManager = microscopeManager as AldalixMicroscopeManager;
            this.tileLayerManager = tileLayerManager;
            TileLayerGuid = tileLayer.Guid;
            TileLayer = tileLayer;
            acquisitionParameters = tileLayerDataCache.GetParameters(tileLayer);
            SubscribeEvents();
            SetName();
            UpdateJobState();
        }

        public override async Task<DataSize> EstimateDataSpaceNeededAsync(CancellationToken cancellationToken)
        {
          return await tileLayerManager.EstimateDataSizeAsync(TileLayer, cancellationToken);
        }

        public override async Task EstimateTimeNeededAsync()
        {
          TimeSpan? estimation = await tileLayerManager.EstimateAcquisitionTimeNeededAsync(TileLayer, false);
          // A null estimate is stored as TimeSpan.MaxValue, so the service always receives a
          // value.
          if(estimation == null) estimation = TimeSpan.MaxValue;
          // The estimate is recorded under this job's Guid on a thread-pool thread.
          await Task.Run(() =>
          {
            jobControlTimeEstimationService.SetTimeEstimation(Guid, (TimeSpan) estimation);
          });
        }

        /// <summary>
        /// The one place where CanBeStarted and ErrorMessage are recomputed. The manager's message
        /// is kept only when the layer cannot be acquired; otherwise ErrorMessage is set to null.
        /// </summary>
        private void UpdateJobState()
        {
            string message;
            CanBeStarted = tileLayerManager.CanBeAcquired(TileLayer, out message);
            ErrorMessage = CanBeStarted ? null : message;
        }

        private void SetName()
        {
            // Example: a layer displayed as "Grid 1" gives the job name "Acquire Grid 1".
            DisplayName = $"Acquire {TileLayer.DisplayName}";
        }

        /// <summary>
        /// Must be balanced by UnsubscribeEvents, because the layer, the parameters and the
        /// microscope manager keep references to this job through these handlers until Dispose
        /// runs.
        /// </summary>
        private void SubscribeEvents()
        {
            TileLayer.PropertyChanged += TileLayer_PropertyChanged;
            TileLayer.DataSizeParameterChanged += TileLayer_DataSizeParameterChanged;
            if (acquisitionParameters != null)
            {
                acquisitionParameters.PropertyChanged += Parameters_PropertyChanged;
            }

            if (microscopeManager != null)
            {
                microscopeManager.IsConnectedChanged += MicroscopeManager_IsConnectedChanged;
                microscopeManager.CurrentOperationalModeChanged += MicroscopeManager_CurrentOperationalModeChanged;
                microscopeManager.ExclusiveLockStateChanged += MicroscopeManager_ExclusiveLockStateChanged;
            }
        }
        
        private void UnsubscribeEvents()
        {
            TileLayer.PropertyChanged -= TileLayer_PropertyChanged;
            TileLayer.DataSizeParameterChanged -= TileLayer_DataSizeParameterChanged;
            if (acquisitionParameters != null)
            {
                acquisitionParameters.PropertyChanged -= Parameters_PropertyChanged;
            }

            if (microscopeManager != null)
            {
                microscopeManager.IsConnectedChanged -= MicroscopeManager_IsConnectedChanged;
                microscopeManager.CurrentOperationalModeChanged -= MicroscopeManager_CurrentOperationalModeChanged;
                microscopeManager.ExclusiveLockStateChanged -= MicroscopeManager_ExclusiveLockStateChanged;
            }
        }

        /// <summary>
        /// Any tile layer property change re-checks whether the layer can be acquired; only a
        /// DisplayName change also renames the job.
        /// </summary>
        private void TileLayer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ITileLayer.DisplayName))
            {
                SetName();
            }

            UpdateJobState();
        }

        /// <summary>
        /// Parameter changes can affect both whether the layer can be acquired and the data size,
        /// so both are refreshed.
        /// </summary>
        private void Parameters_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateJobState();
            OnDataSpaceNeededChanged();
        }

        private void MicroscopeManager_IsConnectedChanged(object sender, EventArgs e)
        { 
            UpdateJobState();
        }

        private void MicroscopeManager_CurrentOperationalModeChanged(object sender, EventArgs e)
        {
            UpdateJobState();
        }
        
        private void MicroscopeManager_ExclusiveLockStateChanged(object sender, ExclusiveAccessStatus e)
        {
            UpdateJobState();
        }
        
        /// <summary>
        /// Only the data size estimate is refreshed here; the job state is not re-checked.
        /// </summary>
        private void TileLayer_DataSizeParameterChanged(object sender, string e)
        {
            OnDataSpaceNeededChanged();
        }

        public bool Contains(Guid layerGuid)
        {
            return TileLayerGuid == layerGuid;
        }

        /// <summary>
        /// A job covers exactly one layer, so there is never another layer to report, and this
        /// returns false for any Guid.
        /// </summary>
        public bool ContainsAnotherLayerExcept(Guid layerGuid)
        {
            return false;
        }

        #region IDisposable Support

        private bool disposedValue;

        /// <summary>
        /// Only the disposing path unsubscribes; disposedValue makes repeated calls do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    UnsubscribeEvents();
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
        
    }
}
