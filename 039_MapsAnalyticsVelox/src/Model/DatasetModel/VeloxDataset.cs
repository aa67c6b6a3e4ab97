/*
 * Tracks one dataset's setup and acquisition status, hints, acquisition reporter and results, and
 * raises a change event from every status and hint setter. The State setter drives the setup hint
 * and, on Error, disables setup, so assigning State also updates SetupHint and can change
 * CanSetup. The copy constructor rebuilds a dataset from any IVeloxDataset. Only fields marked
 * DataMember survive serialization, so canAcquire and acquisitionParameters come back as false and
 * null after loading.
 */
using System;
using System.Runtime.Serialization;
using Maps.Analytics.Velox.Interface.AcquisitionReporter;
using Maps.Analytics.Velox.Interface.Dataset;
using Maps.Analytics.Velox.Interface.Dataset.Results;
using Maps.Analytics.Velox.Model.AcquisitionReporterModel;
using Maps.Analytics.Velox.Model.DatasetModel.Results;
using Maps.Analytics.Velox.Model.HealthCheckModel;
using Maps.LoggingService;

namespace Maps.Analytics.Velox.Model.DatasetModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class VeloxDataset : IVeloxDataset
    {
        [DataMember]
        private VeloxSetupState state;
        [DataMember]
        private bool canSetup;
        /// <summary>
        /// Not a DataMember, so acquisition parameters are not saved and read back as null.
        /// </summary>
        private IVeloxAcquisitionParameters acquisitionParameters;

        [DataMember]
        private Guid id;
        [DataMember]
        private string setupHint = "";
        [DataMember]
        private string canAcquireHint = "";
        [DataMember]
        private VeloxAcquisitionReporter acquisitionReporter = new VeloxAcquisitionReporter();
        /// <summary>
        /// Not a DataMember; after deserialization CanAcquire is false until it is set again.
        /// </summary>
        private bool canAcquire;
        [DataMember]
        private VeloxResults results = new VeloxResults();

        #region IVeloxDataset implementation

        
        public event EventHandler CanSetupChanged;
        public event EventHandler SetupHintChanged;
        public event EventHandler AcquisitionParametersChanged;
        public event EventHandler StateChanged;
        public event EventHandler CanAcquireChanged;
        public event EventHandler CanAcquireHintChanged;
        public bool CanSetup
        {
            get { return canSetup; }
            set
            {
                canSetup = value;
                CanSetupChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public string SetupHint
        {
            get { return setupHint; }
            set
            {
                setupHint = value;
                SetupHintChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public IVeloxAcquisitionParameters AcquisitionParameters
        {
            get { return acquisitionParameters; }
            set
            {
                acquisitionParameters = value;
                AcquisitionParametersChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public Guid Id => id;
        public VeloxSetupState State
        {
            get => state;
            set
            {
                state = value;
                Log.Info(this, $"Dataset {Id}: Setup state changed to {value}");

                // Each handled state overwrites SetupHint, which raises SetupHintChanged before
                // StateChanged; only Error also changes CanSetup. Example: setting Error produces
                // the cannot-run hint, sets CanSetup to false, then raises StateChanged.
                switch (State)
                {
                    case VeloxSetupState.NotRun:
                        SetupHint = "This dataset has not been setup yet. Please press Setup to run setup on the dataset";
                        break;

                    case VeloxSetupState.Error:
                        SetupHint = "Cannot run Setup. The dataset might be invalid or the connection could not be established. Please check dataset settings or connection and try again!";
                        CanSetup = false;
                        break;

                    case VeloxSetupState.Finished:
                        SetupHint = "Setup is finished";
                        break;

                    case VeloxSetupState.UserCancel:
                        SetupHint = "Setup is canceled";
                        break;
                    default:
                        // By this point the field is already assigned and logged, so an unlisted
                        // state value is stored but StateChanged is not raised.
                        throw new NotImplementedException($"No implementation to handle for state {State}.");

                }
                StateChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public bool CanAcquire
        {
            get { return canAcquire; }
            set
            {
                canAcquire = value;
                CanAcquireChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public string CanAcquireHint
        {
            get { return canAcquireHint; }
            set
            {
                canAcquireHint = value;
                CanAcquireHintChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public IVeloxAcquisitionReporter AcquisitionReporter => acquisitionReporter;
        public IResults Results => results;

        #endregion

        #region Constructors

        public VeloxDataset(Guid id)
        {
            this.id = id;
            Initialize();
        }

        public VeloxDataset(IVeloxDataset dataset)
        {
            // Initialize sets defaults first and the copied values below replace them, except
            // CanAcquire, which stays false, and AcquisitionParameters, which stays null.
            Initialize();
            id = dataset.Id;
            CanAcquireHint = dataset.CanAcquireHint;
            CanSetup = dataset.CanSetup;
            SetupHint = dataset.SetupHint;
            // Assigned after SetupHint, so the copied hint is replaced by the state's own hint;
            // for example, a source in Finished ends with "Setup is finished" whatever its hint
            // was.
            State = dataset.State;
            results = new VeloxResults(dataset.Results);
            acquisitionReporter = new VeloxAcquisitionReporter(dataset.AcquisitionReporter);
            // CanAcquire was never copied and is false, so this tests CanSetup alone. A source in
            // Error gets CanSetup false from the State setter, falls through, and is re-enabled
            // with its reporter set to Idle.
            if (CanSetup || CanAcquire) return;
            CanSetup = true;
            acquisitionReporter.AcquisitionState = VeloxAcquisitionState.Idle;
        }



        #endregion

        #region Methods 

        public void Reset()
        {
            CanAcquire = false;
            State = VeloxSetupState.NotRun;
            // CanAcquireChanged fires a second time here, after the State change has raised
            // SetupHintChanged and StateChanged.
            CanAcquireChanged?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// Defaults for a new dataset: setup is allowed and acquisition is blocked with a hint,
        /// while CanAcquire stays false.
        /// </summary>
        private void Initialize()
        {
            CanSetup = true;
            SetupHint = "Dataset created successfully. Pressing Setup will setup the dataset";
            CanAcquireHint = "Setup is required before acquiring";
        }

        /// <summary>
        /// Replaces the results reference without raising any event.
        /// </summary>
        public void SetResults(VeloxResults veloxResults)
        {
            results = veloxResults;
        }
        #endregion

    }
}
