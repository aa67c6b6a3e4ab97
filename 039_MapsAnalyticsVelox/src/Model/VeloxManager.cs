/*
 * Owns the in-memory dataset list and routes setup, acquisition and stop requests to a
 * VeloxDatasetAcquisition instance. On construction it restores datasets from history, starts a
 * health check and subscribes to the external control's Terminated, Finished and Update events.
 * Those handlers find the target dataset by the id carried in the event's user data. Each time the
 * health check reports Connected, the handlers are attached again to the current control, and
 * Dispose disconnects and saves the dataset list to history.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using Maps.Analytics.Velox.External;
using Maps.Analytics.Velox.HistoryTracking;
using Maps.Analytics.Velox.Interface;
using Maps.Analytics.Velox.Interface.Dataset;
using Maps.Analytics.Velox.Interface.Exceptions;
using Maps.Analytics.Velox.Interface.HealthCheck;
using Maps.Analytics.Velox.Model.DatasetModel;
using Maps.Analytics.Velox.Model.HealthCheckModel;
using Maps.LoggingService;

namespace Maps.Analytics.Velox.Model
{
    public class VeloxManager : IVeloxManager, IDisposable
    {
        #region Private fields

        private readonly VeloxDatasetAcquisition veloxDatasetAcquisition;
        private IHealthCheck healthCheck;
        #endregion

        /// <summary>
        /// Queuing, dataset parameters and cloning are all reported as unsupported.
        /// </summary>
        public bool IsQueuingSupported => false;

        public bool HasDatasetParameters => false;

        public bool IsDatasetCloningSupported => false;

        #region Properties

        public IHealthCheck HealthCheck => healthCheck;

        
        /// <summary>
        /// A public field that LoadPreviousData may replace with a new collection; this happens
        /// inside the constructor, before any caller can observe the original.
        /// </summary>
        public ObservableCollection<IVeloxDataset> Datasets = new ObservableCollection<IVeloxDataset>();
        

        #endregion

        #region Constructors

        public VeloxManager()
        {
            veloxDatasetAcquisition = new VeloxDatasetAcquisition();
            Initialize();
        }
        #endregion

        #region Methods

        public IVeloxDataset CreateDataset()
        {
            var id = Guid.NewGuid();
            Log.Info(this, $"Creating new dataset with id={id}");
            var newDataset = new VeloxDataset(id);
            Datasets.Add(newDataset);
            return newDataset;
        }

        public IVeloxDataset GetDataset(Guid datasetId)
        {
            var dataset = Datasets.FirstOrDefault(ds => ds.Id == datasetId);
            // A missing id is only logged, and callers receive null.
            if (dataset == null)
            {
                Log.Warning(this, $"Dataset with id={datasetId} does not exist");
            }
            return dataset;
        }

        public List<Guid> AcquireDataset(IVeloxDataset dataset, IVeloxAcquisitionParameters veloxAcquisitionParameters)
        {
            return veloxDatasetAcquisition.Acquire(dataset, veloxAcquisitionParameters);
        }
        public IVeloxSetupResult SetupDataset(IVeloxDataset dataset)
        {
            return veloxDatasetAcquisition.Setup(dataset);
        }
        public void StopDatasetAcquisition(IVeloxDataset dataset)
        {
            veloxDatasetAcquisition.Stop(dataset);
        }

        private void HealthCheck_StatusChanged(object sender, EventArgs e)
        {
            // The health check may have cleared the holder's control, so on reconnection the
            // handlers must be attached to whichever instance is current.
            if (healthCheck.Status == HealthStatus.Connected)
            {
                // Remove/Add to prevent duplicated registrations
                ExternalControlHolder.Current.Terminated -= ExternalControlOnTerminated;
                ExternalControlHolder.Current.Finished -= ExternalControlOnFinished;
                ExternalControlHolder.Current.Update -= ExternalControlOnUpdate;

                ExternalControlHolder.Current.Terminated += ExternalControlOnTerminated;
                ExternalControlHolder.Current.Finished += ExternalControlOnFinished;
                ExternalControlHolder.Current.Update += ExternalControlOnUpdate;
            }
        }

        private void SaveState()
        {
            // Copies the observable collection into a plain list before passing it to
            // HistoryManager.
            var datasets = new List<IVeloxDataset>(Datasets);
            HistoryManager.SaveState(datasets);
        }

        private void LoadPreviousData()
        {
            var datasets = HistoryManager.LoadState();
            // An empty history keeps the existing empty collection.
            if (datasets.Any())
            {
                Datasets = new ObservableCollection<IVeloxDataset>(datasets);
            }
        }

        private void ExternalControlOnTerminated(object sender, TerminatedEventArgs args)
        {
            // Each control event is expected to carry a UserData object, and any other type makes
            // the cast throw. An unknown dataset id yields a null dataset, which is still passed
            // on.
            var userData = (UserData) args.Userdata;
            var dataset = (VeloxDataset) GetDataset(userData.datasetId);
            veloxDatasetAcquisition.AcquisitionTerminated(args.Reason, dataset);
        }

        private void ExternalControlOnFinished(object sender, FinishedEventArgs args)
        {
            var userData = (UserData) args.Userdata;
            var dataset = (VeloxDataset) GetDataset(userData.datasetId);
            veloxDatasetAcquisition.AcquisitionFinished(dataset);
        }

        private void ExternalControlOnUpdate(object sender, UpdateEventArgs args)
        {
            var userData = (UserData) args.Userdata;
            var dataset = (VeloxDataset) GetDataset(userData.datasetId);
            veloxDatasetAcquisition.AcquisitionUpdate(args.ProgressFraction, dataset);
        }

        public void Reset()
        {
            // Clears the collection in place, so existing observers see the removal; nothing is
            // saved to history here.
            Datasets.Clear();
            Log.Info(this, "All datasets have been cleared.");
        }

        private void Initialize()
        {
            // History is loaded before any subscription, and the health check's timer starts as
            // soon as the check is created.
            LoadPreviousData();
            healthCheck = new VeloxHealthCheck();
            healthCheck.StatusChanged += HealthCheck_StatusChanged;

            // Subscribes to the control that is current at construction, which must not be null;
            // later instances are handled by HealthCheck_StatusChanged.
            ExternalControlHolder.Current.Terminated += ExternalControlOnTerminated;
            ExternalControlHolder.Current.Finished += ExternalControlOnFinished;
            ExternalControlHolder.Current.Update += ExternalControlOnUpdate;
        }

        #endregion Methods
        public void Dispose()
        {
            try
            {
                // Disconnect runs before SaveState, so if it throws, the datasets are not saved;
                // any exception is logged and not rethrown.
                ExternalControlHolder.Current?.Disconnect();
                SaveState();
                GC.SuppressFinalize(this);
            }
            catch (Exception e)
            {
                Log.Warning(this, "Error disposing Velox", e);
            }
        }
    }
}
