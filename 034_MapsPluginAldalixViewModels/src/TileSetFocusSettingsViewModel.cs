/*
 * Reads and writes a tile set's focus settings directly in the acquisition parameters'
 * FocusSettings, so it keeps no copies of its own. Two commands copy the microscope's current
 * working distance, and for the interpolation points the stage position as well, into those
 * settings. Both commands share one enable rule: the owner must allow editing, the microscope must
 * be connected, and it must report a working distance. Any change on the acquisition parameters
 * re-raises the bound properties. Connection changes and the owner's edit flag re-evaluate the
 * commands. The handlers attached in the constructor are detached in OnDispose, and until then the
 * event sources hold references to this object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Maps.Plugin.Aldalix.Manager;
using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.ViewModels;

namespace Maps.Plugin.Aldalix.ViewModels
{
    /// <summary>
    /// The focus of a tile set: none, a fixed working distance, or one interpolated over three
    /// stage points. The fixed distance and each point are taken from the microscope (its working
    /// distance, its stage position) while the tile set's parameters can be edited.
    /// </summary>
    public class TileSetFocusSettingsViewModel : ViewModelBase
    {
        private readonly AldalixMicroscopeManager microscopeManager;
        private readonly AldalixAcquisitionParameters acquisitionParameters;
        private readonly TileSetEditViewModelBase owner;
        private readonly IDispatcherService dispatcherService;

        public TileSetFocusSettingsViewModel(AldalixMicroscopeManager microscopeManager, AldalixAcquisitionParameters acquisitionParameters, TileSetEditViewModelBase owner,
            IDispatcherService dispatcherService, ILayerLockService layerLockService, IViewerObjectsService viewerObjectsService)
        {
            this.microscopeManager = microscopeManager;
            this.acquisitionParameters = acquisitionParameters;
            this.owner = owner;
            this.dispatcherService = dispatcherService;
            // The command parameter is ignored. The value goes through the FixedWorkingDistance
            // setter, so it is stored in the acquisition parameters' focus settings.
            UseMicroscopeWorkingDistanceCommand = new MapsCommand(parameter => FixedWorkingDistance = microscopeManager.WorkingDistance, CanTakeFromMicroscope);
            SetInterpolationPointCommand = new MapsCommand(SetInterpolationPoint, CanTakeFromMicroscope);
            // The parameters and the manager may be null and are checked, but owner is used
            // without a check at the end of the constructor, so a null owner throws
            // NullReferenceException there.
            if (acquisitionParameters != null)
            {
                acquisitionParameters.PropertyChanged += AcquisitionParameters_PropertyChanged;
            }
            if (microscopeManager != null)
            {
                microscopeManager.IsConnectedChanged += MicroscopeManager_IsConnectedChanged;
            }
            owner.PropertyChanged += Owner_PropertyChanged;
        }

        public IList<FocusStrategy> FocusStrategies { get; } = new[] { FocusStrategy.None, FocusStrategy.Fixed, FocusStrategy.Interpolated };

        public FocusStrategy CurrentFocusStrategy
        {
            // Without acquisition parameters the strategy reads as None. The setter has no null
            // check, so assigning a strategy requires parameters to be present.
            get { return acquisitionParameters?.FocusSettings.CurrentFocusStrategy ?? FocusStrategy.None; }
            set { acquisitionParameters.FocusSettings.CurrentFocusStrategy = value; }
        }

        /// <summary>
        /// The working distance in meters of the fixed strategy.
        /// </summary>
        public double? FixedWorkingDistance
        {
            // This is null when there are no acquisition parameters, and also when the fixed
            // distance itself is unset.
            get { return acquisitionParameters?.FocusSettings.FixedWorkingDistance; }
            set { acquisitionParameters.FocusSettings.FixedWorkingDistance = value; }
        }

        /// <summary>
        /// Whether the three interpolation points are set and distinct.
        /// </summary>
        public bool InterpolationPointsValid => acquisitionParameters?.FocusSettings.InterpolationData?.AreValid == true;

        public MapsCommand UseMicroscopeWorkingDistanceCommand { get; }

        /// <summary>
        /// Takes point 1, 2 or 3 (the parameter) from the stage position and working distance.
        /// </summary>
        public MapsCommand SetInterpolationPointCommand { get; }

        private bool CanTakeFromMicroscope()
        {
            // The null-conditional comparison turns a missing manager into false, so the && chain
            // stops before WorkingDistance is read. For example, a connected microscope whose
            // WorkingDistance is null leaves both commands disabled, so neither can write a null
            // distance.
            return owner.CanEditAcquisitionParameters && microscopeManager?.IsConnected == true && microscopeManager.WorkingDistance.HasValue;
        }

        private void SetInterpolationPoint(object parameter)
        {
            IFocusInterpolationData data = acquisitionParameters.FocusSettings.InterpolationData;
            // Convert.ToInt32 accepts a boxed int or a numeric string such as "2" as the command
            // parameter. A null parameter converts to 0 and lands in the default case and throws.
            // A non-numeric string throws FormatException before the switch.
            switch (Convert.ToInt32(parameter))
            {
                case 1:
                    data.StageLocation1 = microscopeManager.CurrentStagePosition;
                    data.WorkingDistance1 = microscopeManager.WorkingDistance;
                    break;
                case 2:
                    data.StageLocation2 = microscopeManager.CurrentStagePosition;
                    data.WorkingDistance2 = microscopeManager.WorkingDistance;
                    break;
                case 3:
                    data.StageLocation3 = microscopeManager.CurrentStagePosition;
                    data.WorkingDistance3 = microscopeManager.WorkingDistance;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(parameter), "Interpolation points are 1, 2 and 3.");
            }
            // This is raised here so that a binding on the validity flag re-reads AreValid after
            // one of the three points is replaced.
            OnPropertyChanged(nameof(InterpolationPointsValid));
        }

        private void AcquisitionParameters_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // There is no filter on e.PropertyName, so every change on the parameters re-raises
            // all three properties.
            OnPropertyChanged(nameof(CurrentFocusStrategy));
            OnPropertyChanged(nameof(FixedWorkingDistance));
            OnPropertyChanged(nameof(InterpolationPointsValid));
        }

        private void MicroscopeManager_IsConnectedChanged(object sender, EventArgs e)
        {
            // The update is queued through the dispatcher service rather than run inline. The
            // handler returns before the commands are re-evaluated.
            dispatcherService.BeginInvoke(UpdateCommands);
        }

        private void Owner_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the edit flag affects the commands. This path runs UpdateCommands inline, not
            // through the dispatcher.
            if (e.PropertyName == nameof(TileSetEditViewModelBase.CanEditAcquisitionParameters))
            {
                UpdateCommands();
            }
        }

        private void UpdateCommands()
        {
            UseMicroscopeWorkingDistanceCommand.RaiseCanExecuteChanged();
            SetInterpolationPointCommand.RaiseCanExecuteChanged();
        }

        protected override void OnDispose(bool disposing)
        {
            // This detaches the same three handlers the constructor attached, with the same null
            // checks. Owner again has none.
            if (disposing)
            {
                if (acquisitionParameters != null)
                {
                    acquisitionParameters.PropertyChanged -= AcquisitionParameters_PropertyChanged;
                }
                if (microscopeManager != null)
                {
                    microscopeManager.IsConnectedChanged -= MicroscopeManager_IsConnectedChanged;
                }
                owner.PropertyChanged -= Owner_PropertyChanged;
            }
            base.OnDispose(disposing);
        }
    }
}
