// Stands in for the devices of the TEM instrument server: the electron source (high tension within 60–300 kV, its
// state, the emission), the stage with its manual holder loading (holder and cable detection, holder selection,
// told through C# events and through its connection point of IStageEvents), the fluorescent screens (moving in
// or out takes the time of the app setting "TemMicroscope.ScreenMoveTime", seconds, default 1; the screen current
// follows the spot size, and is calibrated at 80, 200 and 300 kV), the vibration isolation, the vacuum system, the
// energy filter, the cameras and STEM detectors, the commercial configuration, the scan system and the CMOS
// protector.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using IomComercialInfoRCW;
using IomFluscreenRCW;
using IomGunRCW;
using IomIVISRCW;
using IomStageRCW;
using IomVacuumRCW;
using Rendario.Common.gen;

namespace TemMicroscope
{
    /// <summary>A field emission gun at 200 kV with the high tension on and the emission on (5 µA).</summary>
    public sealed class Source : ISource, ISourceEvents_Event
    {
        public const double MinimumHighTension = 60e3;
        public const double MaximumHighTension = 300e3;

        private readonly object _lock = new object();
        private double _highTension = 200e3;
        private enHighTensionState _highTensionState = enHighTensionState.enHighTensionState_On;

        public event ISourceEvents_HighTensionChangedEventHandler HighTensionChanged;

        public event ISourceEvents_HighTensionStateChangedEventHandler HighTensionStateChanged;

        public enSourceType SourceType => enSourceType.enSourceType_FieldEmission;

        public double HighTension
        {
            get
            {
                lock (_lock)
                {
                    return _highTension;
                }
            }
            set
            {
                Errors.CheckRange(value, MinimumHighTension, MaximumHighTension);
                lock (_lock)
                {
                    if (_highTension == value)
                    {
                        return;
                    }
                    _highTension = value;
                }
                HighTensionChanged?.Invoke(value);
            }
        }

        public void GetHighTensionRange(out double minimum, out double maximum)
        {
            minimum = MinimumHighTension;
            maximum = MaximumHighTension;
        }

        /// <summary>The high tension measured: the set value while it is on, none while it is off.</summary>
        public double MeasureHighTension() => HighTensionState == enHighTensionState.enHighTensionState_On ? HighTension : 0;

        public enHighTensionState HighTensionState
        {
            get
            {
                lock (_lock)
                {
                    return _highTensionState;
                }
            }
        }

        public void HighTensionOn() => SetState(enHighTensionState.enHighTensionState_On);

        public void HighTensionOff() => SetState(enHighTensionState.enHighTensionState_Off);

        public bool Emission { get; set; } = true;

        /// <summary>The emission current: 5 µA while the emission and the high tension are on.</summary>
        public double EmissionCurrent => Emission && HighTensionState == enHighTensionState.enHighTensionState_On ? 5e-6 : 0;

        public object Monochromator => null;

        private void SetState(enHighTensionState state)
        {
            lock (_lock)
            {
                if (_highTensionState == state)
                {
                    return;
                }
                _highTensionState = state;
            }
            HighTensionStateChanged?.Invoke(state);
        }
    }

    /// <summary>
    /// The stage at its origin, loaded by hand. Inserting a holder is detected and the server then asks
    /// for it to be selected (SelectHolder); selecting it ends the request and tells of the holder selected;
    /// connecting the cable is detected; taking the holder out clears the selection. Each is told through the
    /// C# events and to every sink advised at the connection point of IStageEvents.
    /// </summary>
    public sealed class Stage : IStage, IStageEvents_Event, IConnectionPointContainer, IConnectionPoint
    {
        private readonly object _lock = new object();
        private readonly Dictionary<int, IStageEvents> _sinks = new Dictionary<int, IStageEvents>();
        private readonly List<SpecimenHolder> _holders = new List<SpecimenHolder>
        {
            new SpecimenHolder("Single tilt", enSpecimenHolderType.enSpecimenHolderType_SingleTilt, enSpecimenHolderAxisType.enSpecimenHolderAxisType_Alpha, enSpecimenHolderAxisMovement.enSpecimenHolderAxisMovement_None),
            new SpecimenHolder("Double tilt", enSpecimenHolderType.enSpecimenHolderType_DoubleTilt, enSpecimenHolderAxisType.enSpecimenHolderAxisType_AlphaBeta, enSpecimenHolderAxisMovement.enSpecimenHolderAxisMovement_Tilt),
            new SpecimenHolder("Tomography", enSpecimenHolderType.enSpecimenHolderType_LowBackgroundTomography, enSpecimenHolderAxisType.enSpecimenHolderAxisType_Alpha, enSpecimenHolderAxisMovement.enSpecimenHolderAxisMovement_Rotation)
        };
        private int _nextCookie = 1;
        private bool _holderDetected;
        private bool _cableDetected;
        private bool _inSelectHolderState;
        private SpecimenHolder _selected;

        public event IStageEvents_StateChangedEventHandler StateChanged;
        public event IStageEvents_PositionChangedEventHandler PositionChanged;
        public event IStageEvents_HolderDetectedEventHandler HolderDetected;
        public event IStageEvents_CableDetectedEventHandler CableDetected;
        public event IStageEvents_SelectHolderEventHandler SelectHolder;
        public event IStageEvents_SelectedHolderChangedEventHandler SelectedHolderChanged;
        public event IStageEvents_RemoveHolderEventHandler RemoveHolder;
        public event IStageEvents_ConnectCableEventHandler ConnectCable;

        /// <summary>Every holder the stage knows.</summary>
        public object AvailableSpecimenHolders => new SpecimenHolderCollection(_holders);

        /// <summary>The holders that can be selected now: all of them while a detected holder waits to be selected, else none.</summary>
        public object SelectableSpecimenHolders
        {
            get
            {
                lock (_lock)
                {
                    return new SpecimenHolderCollection(_inSelectHolderState ? _holders : new List<SpecimenHolder>());
                }
            }
        }

        public bool IsHolderDetected => Get(() => _holderDetected);

        public bool IsCableDetected => Get(() => _cableDetected);

        public bool InSelectHolderState => Get(() => _inSelectHolderState);

        public bool HolderInserted
        {
            set
            {
                lock (_lock)
                {
                    if (_holderDetected == value)
                    {
                        return;
                    }
                    _holderDetected = value;
                    _inSelectHolderState = value;
                    if (!value)
                    {
                        _selected = null;
                    }
                }
                Raise(e => e.HolderDetected(value), () => HolderDetected?.Invoke(value));
                if (value)
                {
                    Raise(e => e.SelectHolder(true), () => SelectHolder?.Invoke(true));
                    Raise(e => e.ConnectCable(), () => ConnectCable?.Invoke());
                }
                else
                {
                    Raise(e => e.SelectedHolderChanged(string.Empty), () => SelectedHolderChanged?.Invoke(string.Empty));
                }
            }
        }

        public bool CableConnected
        {
            set
            {
                lock (_lock)
                {
                    if (_cableDetected == value)
                    {
                        return;
                    }
                    _cableDetected = value;
                }
                Raise(e => e.CableDetected(value), () => CableDetected?.Invoke(value));
            }
        }

        /// <summary>Refused (E_NOT_ALLOWED) while no inserted holder waits to be selected, or for a holder the stage does not know.</summary>
        public void SelectSpecimenHolder(IomStageRCW.SpecimenHolder holder)
        {
            SpecimenHolder selected;
            lock (_lock)
            {
                selected = _holders.FirstOrDefault(h => h.Name == holder?.Name);
                if (!_inSelectHolderState || selected == null)
                {
                    throw Errors.Com(Errors.E_NOT_ALLOWED);
                }
                _selected = selected;
                _inSelectHolderState = false;
            }
            Raise(e => e.SelectHolder(false), () => SelectHolder?.Invoke(false));
            Raise(e => e.SelectedHolderChanged(selected.Name), () => SelectedHolderChanged?.Invoke(selected.Name));
        }

        public IomStageRCW.SpecimenHolder SelectedSpecimenHolder => Get(() => _selected);

        public StagePosition Position => new StagePositionClass();

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw Errors.Com(Errors.E_NOTIMPL);

        /// <summary>The stage has a connection point of IStageEvents only.</summary>
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(IStageEvents).GUID)
            {
                throw Errors.Com(unchecked((int)0x80040200));
            }
            ppCP = this;
        }

        public void GetConnectionInterface(out Guid pIID) => pIID = typeof(IStageEvents).GUID;

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => ppCPC = this;

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            var sink = pUnkSink as IStageEvents ?? throw Errors.Com(Errors.E_INVALIDARG);
            lock (_lock)
            {
                pdwCookie = _nextCookie++;
                _sinks[pdwCookie] = sink;
            }
        }

        public void Unadvise(int dwCookie)
        {
            lock (_lock)
            {
                if (!_sinks.Remove(dwCookie))
                {
                    throw Errors.Com(Errors.E_INVALIDARG);
                }
            }
        }

        public void EnumConnections(out IEnumConnections ppEnum) => throw Errors.Com(Errors.E_NOTIMPL);

        private T Get<T>(Func<T> get)
        {
            lock (_lock)
            {
                return get();
            }
        }

        private void Raise(Action<IStageEvents> toSink, Action toEvent)
        {
            IStageEvents[] sinks;
            lock (_lock)
            {
                sinks = _sinks.Values.ToArray();
            }
            foreach (var sink in sinks)
            {
                toSink(sink);
            }
            toEvent();
        }
    }

    /// <summary>A specimen holder the stage knows.</summary>
    public sealed class SpecimenHolder : IomStageRCW.SpecimenHolder
    {
        public SpecimenHolder(string name, enSpecimenHolderType type, enSpecimenHolderAxisType axisType, enSpecimenHolderAxisMovement axisMovement)
        {
            Name = name;
            Type = type;
            AxisType = axisType;
            AxisMovement = axisMovement;
        }

        public string Name { get; }

        public enSpecimenHolderType Type { get; }

        public enSpecimenHolderAxisType AxisType { get; }

        public enSpecimenHolderAxisMovement AxisMovement { get; }
    }

    /// <summary>A list of holders as the stage hands it out.</summary>
    public sealed class SpecimenHolderCollection : ISpecimenHolderCollection
    {
        private readonly IomStageRCW.SpecimenHolder[] _holders;

        public SpecimenHolderCollection(IEnumerable<IomStageRCW.SpecimenHolder> holders)
        {
            _holders = holders.ToArray();
        }

        public IEnumerator GetEnumerator() => _holders.GetEnumerator();
    }

    /// <summary>The fluorescent screens: the main screen and the small screen (which stays out).</summary>
    public sealed class FluScreens : IFluScreens, IFluScreen2
    {
        public const string MoveTimeSetting = "TemMicroscope.ScreenMoveTime";

        private readonly object _lock = new object();
        private readonly Optics _optics;
        private readonly Source _source;
        private readonly TimeSpan _moveTime;
        private readonly Stopwatch _moving = new Stopwatch();
        private enFluScreenInsertionState _position = enFluScreenInsertionState.enFluScreenInsertionState_Retracted;
        private enFluScreenInsertionState _target = enFluScreenInsertionState.enFluScreenInsertionState_Retracted;
        private ScreenCurrentMeasurement _last;

        public FluScreens(Optics optics, Source source)
        {
            _optics = optics;
            _source = source;
            _moveTime = TimeSpan.FromSeconds(double.TryParse(ConfigurationManager.AppSettings[MoveTimeSetting], NumberStyles.Float, CultureInfo.InvariantCulture, out double seconds) ? seconds : 1);
        }

        public object FluScreen2 => this;

        /// <summary>Moving while a move is under way, then where it went.</summary>
        public enFluScreenInsertionState GetInsertionState()
        {
            lock (_lock)
            {
                if (_moving.IsRunning && _moving.Elapsed >= _moveTime)
                {
                    _moving.Reset();
                    _position = _target;
                }
                return _moving.IsRunning ? enFluScreenInsertionState.enFluScreenInsertionState_Moving : _position;
            }
        }

        public enFluScreenInsertionState GetSmallScreenInsertionState() => enFluScreenInsertionState.enFluScreenInsertionState_Retracted;

        public void Insert() => Move(enFluScreenInsertionState.enFluScreenInsertionState_Inserted);

        public void Retract() => Move(enFluScreenInsertionState.enFluScreenInsertionState_Retracted);

        /// <summary>
        /// Measures the current the beam puts on the inserted screen: 5 nA at spot size 1, halved with each
        /// size up, none while the high tension or the emission is off. Refused (E_NOT_PRESENT) while the
        /// screen is not in.
        /// </summary>
        public ScreenCurrentMeasurement MeasureScreenCurrent()
        {
            if (GetInsertionState() != enFluScreenInsertionState.enFluScreenInsertionState_Inserted)
            {
                throw Errors.Com(Errors.E_NOT_PRESENT);
            }
            var raw = _source.EmissionCurrent > 0 ? 5e-9 / Math.Pow(2, _optics.SpotSizeIndex - 1) : 0;
            var kilovolts = Math.Round(_source.HighTension / 1e3);
            var calibrated = kilovolts == 80 || kilovolts == 200 || kilovolts == 300;
            var measurement = new ScreenCurrentMeasurement { RawScreenCurrent = raw, IsCalibrated = calibrated, CalibratedScreenCurrent = calibrated ? raw * 0.92 : 0 };
            lock (_lock)
            {
                _last = measurement;
            }
            return measurement;
        }

        public ScreenCurrentMeasurement LastMeasuredScreenCurrent
        {
            get
            {
                lock (_lock)
                {
                    return _last;
                }
            }
        }

        private void Move(enFluScreenInsertionState target)
        {
            lock (_lock)
            {
                var now = GetInsertionState();
                if (now == target || (_moving.IsRunning && _target == target))
                {
                    return;
                }
                _target = target;
                _moving.Restart();
            }
        }
    }

    /// <summary>The vibration isolation: floating.</summary>
    public sealed class VibrationIsolation : IIVIS, IIVISEvents_Event
    {
        public event IIVISEvents_StateChangedEventHandler StateChanged;

        public enIVISState State => enIVISState.enIVISState_Floating;
    }

    /// <summary>
    /// The vacuum system, ready with the column valves closed. Evacuating goes through Evacuating to Ready;
    /// the column valves open only while it is ready (E_NOT_ALLOWED otherwise). Each change is told through
    /// the events.
    /// </summary>
    public sealed class Vacuum : IVacuum2, IVacuum2Events_Event
    {
        private enVacuumState _state = enVacuumState.enVacuumState_Ready;

        public event IVacuum2Events_StateChangedEventHandler StateChanged;

        public event IVacuum2Events_ColumnValvesStateChangedEventHandler ColumnValvesStateChanged;

        public void Evacuate()
        {
            StateChanged?.Invoke(_state = enVacuumState.enVacuumState_Evacuating);
            StateChanged?.Invoke(_state = enVacuumState.enVacuumState_Ready);
        }

        public void OpenColumnValves()
        {
            if (_state != enVacuumState.enVacuumState_Ready)
            {
                throw Errors.Com(Errors.E_NOT_ALLOWED);
            }
            ColumnValvesStateChanged?.Invoke(enColumnValvesState.enColumnValvesState_Opened);
        }

        public void CloseColumnValves() => ColumnValvesStateChanged?.Invoke(enColumnValvesState.enColumnValvesState_Closed);
    }

    /// <summary>An energy filter of the first interface generation.</summary>
    public sealed class EnergyFilter : IOM.IEnergyFilter
    {
        public EnergyFilter(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public bool IsAvailable() => true;
    }

    /// <summary>A camera of the second-generation list, retracted; one that cannot move refuses to (E_NOT_SUPPORTED).</summary>
    public sealed class Camera : IomAcquisitionCameraRCW.ICameraDetector2
    {
        private bool _inserted;

        public Camera(string name, string commercialName, bool insertable)
        {
            Name = name;
            CommercialName = commercialName;
            IsInsertable = insertable;
            _inserted = !insertable;
        }

        public bool IsAvailable() => true;

        public string Name { get; }

        public string CommercialName { get; }

        public bool IsInsertable { get; }

        public bool IsInserted => _inserted;

        public void Insert() => Move(true);

        public void Retract() => Move(false);

        private void Move(bool inserted)
        {
            if (!IsInsertable)
            {
                throw Errors.Com(Errors.E_NOT_SUPPORTED);
            }
            _inserted = inserted;
        }
    }

    /// <summary>A camera of the legacy list.</summary>
    public sealed class LegacyCamera : IomLegacyRCW.ICameraDetector
    {
        public LegacyCamera(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    /// <summary>A STEM detector: gain within 0–100, offset within ±10, switched off.</summary>
    public sealed class StemDetector : IomAcquisitionStemRCW.IStemDetector
    {
        private double _gain = 50;
        private double _offset;

        public StemDetector(string name)
        {
            Name = name;
        }

        public bool IsAvailable() => true;

        public string Name { get; }

        public double Gain
        {
            get => _gain;
            set
            {
                Errors.CheckRange(value, 0, 100);
                _gain = value;
            }
        }

        public double Offset
        {
            get => _offset;
            set
            {
                Errors.CheckRange(value, -10, 10);
                _offset = value;
            }
        }

        public RangeFloat GainRange => new Range(0, 100);

        public RangeFloat OffsetRange => new Range(-10, 10);

        public bool Enabled { get; set; }
    }

    /// <summary>
    /// The commercial configuration: a three-lens (manual) condenser system, a standard field emission gun,
    /// STEM, the flucam, vibration isolation; no piezo stage, EDX, correctors, monochromator, phase plate,
    /// automatic apertures, autoloader, cryo box, health monitoring or Lorentz mode.
    /// </summary>
    public sealed class CommercialConfiguration : IConfiguration
    {
        public CommercialConfiguration(string serverVersion)
        {
            ServerVersion = serverVersion;
        }

        public string ProductFamily => "Talos";

        public string ProductName => "Simulated TEM";

        public string ProductId => "TEM-SIM";

        public string ProductVersion => "1.0";

        public string SerialNumber => "SIM-0001";

        public string ServerVersion { get; }

        public enCondenserLensSystem CondenserLensSystem => enCondenserLensSystem.enCondenserLensSystem_ThreeLens;

        public enFegType FegType => enFegType.enFegType_Standard;

        public bool PiezoStageInstalled => false;

        public bool StemInstalled => true;

        public bool EdxInstalled => false;

        public bool FlucamInstalled => true;

        public bool ImageCorrectorInstalled => false;

        public bool ProbeCorrectorInstalled => false;

        public bool MonochromatorInstalled => false;

        public bool PhasePlateInstalled => false;

        public bool AutomaticAperturesInstalled => false;

        public bool AutoloaderInstalled => false;

        public bool AutomatedCryoBoxInstalled => false;

        public bool HealthMonitoringInstalled => false;

        public bool IntegratedVibrationIsolationSystemInstalled => true;

        public bool LorentzModeInstalled => false;
    }

    /// <summary>The scan system: the beam waits at the centre; dwell times of 100 ns to 1 ms.</summary>
    public sealed class Scan : IomAcquisitionScanRCW.IScan
    {
        private readonly Coordinate _beamIdlePosition = new Coordinate(0.5, 0.5);

        public CoordinateFloat BeamIdlePosition
        {
            get => _beamIdlePosition.Copy();
            set => _beamIdlePosition.Set(value, 0, 1);
        }

        public RangeFloat DwellTimeRange => new Range(1e-7, 1e-3);
    }

    /// <summary>The CMOS protector: not protecting.</summary>
    public sealed class CmosProtector : IomAcquisitionCameraRCW.ICmosProtector
    {
        public bool IsProtecting => false;
    }
}
