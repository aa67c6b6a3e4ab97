/*
 * Binds one AldalixAcquisitionParameters object to edit views. Setting AcquisitionParameters moves
 * the PropertyChanged subscription to the new object and raises change notices for every view
 * property. Later changes of the parameters are renamed by HandlePropertyChanged to the view
 * property that shows them. The setters check each value against the presets or limits before
 * writing through, and ApplyAllRules repairs an object that is already invalid. Changes of the
 * tile layer's lock and acquired state, and debounced calls queued on the dispatcher, end in
 * UpdateState. OnDispose stops the timer and detaches from the layer.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using Maps.Plugin.Aldalix.Manager;
using Maps.Plugin.Aldalix.Manager.Interfaces;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.ViewModels;
using Rendario.Applications.Perseus.Base.Types;

namespace Maps.Plugin.Aldalix.ViewModels
{
    /// <summary>
    /// The acquisition settings of a tile set (or template) as the edit views show them: the scan
    /// resolution, detector, frame averaging, HDR, high voltage, spot size, contrast and
    /// brightness, each chosen from the presets and checked against the microscope's limits. A
    /// value that fails its check is refused with a ValidationException; ApplyAllRules moves every
    /// failing value to the nearest valid one. Changes of the parameters, the layer and the
    /// services are gathered by Debounce into one UpdateState.
    /// </summary>
    public abstract class TileSetEditViewModelBase : ViewModelBase
    {
        /// <summary>
        /// Each call to Debounce restarts this countdown, so calls closer together than 200 ms give
        /// one UpdateState 200 ms after the last call.
        /// </summary>
        private static readonly TimeSpan debounceDelay = TimeSpan.FromMilliseconds(200);

        /// <summary>
        /// May be null. The limit properties then fall back to the ranges of the presets.
        /// </summary>
        protected readonly AldalixMicroscopeManager microscopeManager;
        private readonly IDispatcherService dispatcherService;
        /// <summary>
        /// Created with no due time, so it fires only after Debounce sets one.
        /// </summary>
        private readonly Timer debounceTimer;
        private AldalixAcquisitionParameters acquisitionParameters;

        /// <summary>
        /// When there is no layer, the limits are null and GetLimits is never called. ValidateHfw
        /// then accepts any width.
        /// </summary>
        protected TileSetEditViewModelBase(AldalixMicroscopeManager microscopeManager, IAldalixTileLayerManager tileLayerManager, IServiceLocator serviceFactory, ITileLayer tileLayer)
            : this(microscopeManager, tileLayerManager, serviceFactory, tileLayer, tileLayer == null ? null : tileLayerManager.GetLimits(tileLayer))
        {
        }

        /// <summary>
        /// The layer's PropertyChanged subscription made here holds this view model until OnDispose
        /// removes it.
        /// </summary>
        protected TileSetEditViewModelBase(AldalixMicroscopeManager microscopeManager, IAldalixTileLayerManager tileLayerManager, IServiceLocator serviceFactory, ITileLayer tileLayer, ITileLayerLimits tileLayerLimits)
        {
            this.microscopeManager = microscopeManager;
            dispatcherService = serviceFactory.GetService<IDispatcherService>();
            CurrentTileLayer = tileLayer;
            TileLayerLimits = tileLayerLimits;
            Presets = new ParameterPresets(microscopeManager);
            TileSetLockFieldsVm = new TileSetLockFieldsViewModel(tileLayer);
            // The callback runs on a thread-pool thread, so UpdateState is posted through the
            // dispatcher before it raises change notices.
            debounceTimer = new Timer(state => dispatcherService.BeginInvoke(UpdateState));
            if (tileLayer != null)
            {
                tileLayer.PropertyChanged += CurrentTileLayer_PropertyChanged;
            }
        }

        public ITileLayer CurrentTileLayer { get; }

        public ITileLayerLimits TileLayerLimits { get; }

        /// <summary>
        /// The alias that ValidateHfw reads.
        /// </summary>
        protected ITileLayerLimits CurrentTileLayerLimits => TileLayerLimits;

        public ParameterPresets Presets { get; }

        public TileSetLockFieldsViewModel TileSetLockFieldsVm { get; }

        /// <summary>
        /// The parameters edited; every change of theirs is handled by HandlePropertyChanged.
        /// </summary>
        public AldalixAcquisitionParameters AcquisitionParameters
        {
            get { return acquisitionParameters; }
            // The old object is detached before the new one is attached, so its changes stop
            // reaching this view. Assigning the same instance again leaves exactly one handler.
            // Null is allowed.
            protected set
            {
                if (acquisitionParameters != null)
                {
                    acquisitionParameters.PropertyChanged -= AcquisitionParameters_PropertyChanged;
                }
                acquisitionParameters = value;
                if (acquisitionParameters != null)
                {
                    acquisitionParameters.PropertyChanged += AcquisitionParameters_PropertyChanged;
                }
                // Raised even when the value is unchanged, so bound views always reread every
                // field.
                UpdateParameters();
            }
        }

        /// <summary>
        /// Parameters can be edited while the layer has none of its tiles acquired and is not
        /// locked by an operation.
        /// </summary>
        public bool CanEditAcquisitionParameters =>
            AcquisitionParameters != null && CurrentTileLayer?.HasAcquiredTiles != true && CurrentTileLayer?.IsLocked != true;

        public ScanResolution SelectedResolution
        {
            // With no parameters the view sees default(ScanResolution).
            get { return AcquisitionParameters?.Resolution ?? default(ScanResolution); }
            set
            {
                // Every checked setter needs AcquisitionParameters to be set. The check runs
                // first, then the write dereferences the object.
                if (!ValidateResolution(value))
                {
                    throw new ValidationException($"The scan resolution {value.Width} x {value.Height} is not supported.");
                }
                AcquisitionParameters.Resolution = value;
            }
        }

        public Parameter<DetectorMode> SelectedDetector
        {
            // Returns null when there are no parameters or no preset mode equals the detector.
            // ApplyAllRules treats that null as an invalid detector.
            get { return Presets.AvailableDetectorModes.FirstOrDefault(p => AcquisitionParameters != null && p.Value == AcquisitionParameters.Detector); }
            // Not checked. Any value the view can pick is taken as it is.
            set { AcquisitionParameters.Detector = value.Value; }
        }

        public Parameter<int> SelectedAveraging
        {
            // Null unless the frame count equals a preset's value, which is how ApplyAllRules
            // detects a bad count.
            get { return Presets.AveragingPresets.FirstOrDefault(p => AcquisitionParameters != null && p.Value == AcquisitionParameters.FrameCount); }
            set
            {
                if (!ValidateAveraging(value))
                {
                    // A null choice appears in the message as an empty count.
                    throw new ValidationException($"Averaging of {value?.Value} frames is not supported.");
                }
                AcquisitionParameters.FrameCount = value.Value;
            }
        }

        public bool Hdr
        {
            get { return AcquisitionParameters?.Hdr ?? false; }
            set { AcquisitionParameters.Hdr = value; }
        }

        public double HighVoltage
        {
            // Shows 0 when there are no parameters, so the view shows a value outside most limits
            // instead of failing.
            get { return AcquisitionParameters?.HighVoltage ?? 0; }
            set
            {
                if (!ValidateHighVoltage(value))
                {
                    // The message rereads the same limits that the check used, so the range shown
                    // matches the rule applied.
                    throw new ValidationException($"High voltage must be a value between {HighVoltageLimits.Min} V and {HighVoltageLimits.Max} V.");
                }
                AcquisitionParameters.HighVoltage = value;
            }
        }

        public Parameter<double> SelectedBeamSpotSize
        {
            // Matches through DoubleEqualsWithDelta rather than ==. A spot size that matches no
            // preset under that comparison yields null.
            get { return Presets.BeamSpotSizePresets.FirstOrDefault(p => AcquisitionParameters != null && Maps.Common.Types.Decimal.DoubleEqualsWithDelta(p.Value, AcquisitionParameters.SpotSize)); }
            set
            {
                if (!ValidateBeamSpotSize(value))
                {
                    throw new ValidationException($"Spot size must be a value between {SpotSizeLimits.Min} and {SpotSizeLimits.Max}.");
                }
                AcquisitionParameters.SpotSize = value.Value;
            }
        }

        public double Contrast
        {
            get { return AcquisitionParameters?.Contrast ?? 0; }
            set { AcquisitionParameters.Contrast = value; }
        }

        public double Brightness
        {
            get { return AcquisitionParameters?.Brightness ?? 0; }
            set { AcquisitionParameters.Brightness = value; }
        }

        /// <summary>
        /// The microscope's limits, or the presets' range without a microscope.
        /// </summary>
        private Limits<double> HighVoltageLimits => microscopeManager?.HighVoltageLimits
            ?? new Limits<double> { Min = Presets.HighVoltagePresets.Min(), Max = Presets.HighVoltagePresets.Max() };

        /// <summary>
        /// The fallback range spans the presets. For example, presets 1, 3 and 5 give Min 1 and Max
        /// 5. Empty presets make LINQ's Min throw.
        /// </summary>
        private Limits<double> SpotSizeLimits => microscopeManager?.SpotSizeLimits
            ?? new Limits<double> { Min = Presets.BeamSpotSizePresets.Min(p => p.Value), Max = Presets.BeamSpotSizePresets.Max(p => p.Value) };

        /// <summary>
        /// A field width within the layer's tile field width limits.
        /// </summary>
        protected virtual bool ValidateHfw(double value)
        {
            // Compares in meters against the layer's tile field width range. Without limits, every
            // value passes.
            return CurrentTileLayerLimits == null
                || (value >= CurrentTileLayerLimits.TileHfwMin.Meters && value <= CurrentTileLayerLimits.TileHfwMax.Meters);
        }

        protected virtual bool ValidateResolution(ScanResolution value)
        {
            // Only a resolution listed in the presets is valid, by that list's Contains.
            return Presets.AvailableResolutions.Contains(value);
        }

        protected virtual bool ValidateHighVoltage(double value)
        {
            return HighVoltageLimits.ValueIsInLimits(value);
        }

        protected virtual bool ValidateBeamSpotSize(Parameter<double> paramValue)
        {
            // A null choice is refused before the limits are read.
            return paramValue != null && SpotSizeLimits.ValueIsInLimits(paramValue.Value);
        }

        protected virtual bool ValidateAveraging(Parameter<int> paramValue)
        {
            // Accepts only a parameter that the presets' Contains finds. Null is refused first.
            return paramValue != null && Presets.AveragingPresets.Contains(paramValue);
        }

        /// <summary>
        /// Moves each parameter that fails its check to the nearest valid value: the first
        /// resolution and detector, the high voltage into its limits, the nearest spot size and
        /// averaging preset.
        /// </summary>
        protected void ApplyAllRules()
        {
            // Read once, so every repair below acts on the same object. Each write raises its own
            // PropertyChanged, which flows through HandlePropertyChanged.
            AldalixAcquisitionParameters parameters = AcquisitionParameters;
            if (parameters == null)
            {
                return;
            }
            if (!ValidateResolution(parameters.Resolution))
            {
                // The first resolution is the fallback. An empty list throws here.
                parameters.Resolution = Presets.AvailableResolutions[0];
            }
            if (SelectedDetector == null)
            {
                parameters.Detector = Presets.AvailableDetectorModes[0].Value;
            }
            if (!ValidateHighVoltage(parameters.HighVoltage))
            {
                // Clamps into the limits. For example, with limits 1000 and 30000, a value of
                // 35000 gives Min(30000, Max(1000, 35000)) = 30000, and 200 gives 1000.
                parameters.HighVoltage = Math.Min(HighVoltageLimits.Max, Math.Max(HighVoltageLimits.Min, parameters.HighVoltage));
            }
            if (!ValidateBeamSpotSize(SelectedBeamSpotSize))
            {
                // Picks the valid preset closest to the current size. For example, with presets 1,
                // 2.5 and 4 and limits 1 to 3, a size of 3.7 keeps 1 and 2.5 at distances 2.7 and
                // 1.2, so 2.5 is chosen. If no preset is valid, the size stays as it is.
                parameters.SpotSize = Presets.BeamSpotSizePresets.Where(ValidateBeamSpotSize)
                    .OrderBy(p => Math.Abs(p.Value - parameters.SpotSize)).Select(p => p.Value).DefaultIfEmpty(parameters.SpotSize).First();
            }
            if (!ValidateAveraging(SelectedAveraging))
            {
                // Picks the nearest count, and on a tie the earlier preset, because OrderBy is
                // stable. For example, presets 1, 2, 4 and 8 with a count of 6 give distances 5,
                // 4, 2 and 2, so 4 is chosen. Empty presets make First throw.
                parameters.FrameCount = Presets.AveragingPresets.OrderBy(p => Math.Abs(p.Value - parameters.FrameCount)).First().Value;
            }
        }

        /// <summary>
        /// Runs UpdateState once, on the dispatcher, after the changes of the next 200 ms.
        /// </summary>
        protected void Debounce()
        {
            // An infinite period makes the timer fire once per restart.
            debounceTimer.Change(debounceDelay, Timeout.InfiniteTimeSpan);
        }

        /// <summary>
        /// Announces every parameter property again.
        /// </summary>
        protected virtual void UpdateParameters()
        {
            // CanEditAcquisitionParameters is included because it depends on whether
            // AcquisitionParameters is null.
            foreach (string name in new[] { nameof(SelectedResolution), nameof(SelectedDetector), nameof(SelectedAveraging), nameof(Hdr),
                nameof(HighVoltage), nameof(SelectedBeamSpotSize), nameof(Contrast), nameof(Brightness), nameof(CanEditAcquisitionParameters) })
            {
                OnPropertyChanged(name);
            }
        }

        protected virtual void AcquisitionParameters_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            HandlePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Announces the view's property that shows the changed parameter.
        /// </summary>
        protected virtual void HandlePropertyChanged(string propertyName)
        {
            // Maps each parameter name to the view property that shows it. Other names, such as
            // Hdr, HighVoltage, Contrast and Brightness, already match a view property and are
            // forwarded unchanged.
            switch (propertyName)
            {
                case nameof(AldalixAcquisitionParameters.Resolution): OnPropertyChanged(nameof(SelectedResolution)); break;
                case nameof(AldalixAcquisitionParameters.Detector): OnPropertyChanged(nameof(SelectedDetector)); break;
                case nameof(AldalixAcquisitionParameters.FrameCount): OnPropertyChanged(nameof(SelectedAveraging)); break;
                case nameof(AldalixAcquisitionParameters.SpotSize): OnPropertyChanged(nameof(SelectedBeamSpotSize)); break;
                default: OnPropertyChanged(propertyName); break;
            }
        }

        protected virtual void OnCurrentTileLayerPropertyChanged(string propertyName)
        {
            // Only these two layer properties feed CanEditAcquisitionParameters. They update it at
            // once rather than through Debounce.
            if (propertyName == nameof(ITileLayer.IsLocked) || propertyName == nameof(ITileLayer.HasAcquiredTiles))
            {
                UpdateState();
            }
        }

        protected virtual void UpdateState()
        {
            // Derived classes extend this method. The base refreshes only the edit permission.
            OnPropertyChanged(nameof(CanEditAcquisitionParameters));
        }

        private void CurrentTileLayer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnCurrentTileLayerPropertyChanged(e.PropertyName);
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Disposed first, so no new debounce can be scheduled while the rest is torn down.
                debounceTimer.Dispose();
                if (CurrentTileLayer != null)
                {
                    // Without this, the layer would keep the view model alive through its handler.
                    CurrentTileLayer.PropertyChanged -= CurrentTileLayer_PropertyChanged;
                }
                TileSetLockFieldsVm.Dispose();
            }
            base.OnDispose(disposing);
        }
    }
}
