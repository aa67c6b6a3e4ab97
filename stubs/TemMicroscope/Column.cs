// Stands in for the column of the TEM instrument server: the column object and its optics column, whose mode
// (operating, projector, probe, illumination, objective lens, zoom) callers read, change and write back whole.
// A mode the condenser system cannot have is refused; each change of mode raises ColumnModeChanged.
using System;
using IomComercialInfoRCW;
using IomCoreRCW;
using IomOpticsRCW;

namespace TemMicroscope
{
    /// <summary>The column: its optics column, optics, source and stage; it has no aperture mechanisms.</summary>
    public sealed class Column : IColumn3, IColumn3_1
    {
        public Column(OpticsColumn opticsColumn, Optics optics, Source source, Stage stage)
        {
            OpticsColumn = opticsColumn;
            Optics = optics;
            Source = source;
            Stage = stage;
        }

        public OpticsColumn OpticsColumn { get; }

        object IColumn3.Column => OpticsColumn;

        public object Optics { get; }

        public object Source { get; }

        public object Stage { get; }

        object[] IColumn3.ApertureMechanisms => new object[0];

        object[] IColumn3_1.ApertureMechanisms => new object[0];
    }

    /// <summary>
    /// The optics column. Its mode starts in TEM imaging with the nano-probe; the free illumination needs a
    /// three-lens condenser system. The beam starts unblanked.
    /// </summary>
    public sealed class OpticsColumn : IColumn2_2, IColumn2Events_Event, IColumnConfiguration, INormalization
    {
        // Each change of mode is followed by a normalisation of all lenses while automatic normalisation is on.
        private readonly object _lock = new object();
        private readonly CommercialConfiguration _configuration;
        private ColumnMode _mode = new ColumnMode
        {
            ColumnOperatingMode = enColumnOperatingMode.en_COLOPMODE_IMAGING,
            ProjectorMode = enProjectorMode.en_PROJMODE_IMAGING,
            ProbeMode = enProbeMode.en_PROBEMODE_NANOPROBE,
            IlluminationMode = enIlluminationMode_e.en_ILLUMODE_PROBE,
            IlluminationProbeSubMode = enIlluminationProbeSubMode.en_ILLUPROBE_NANO,
            IlluminationFreeSubMode = enIlluminationFreeSubMode.en_ILLUFREE_NONE,
            ZoomMode = enZoomMode.OFF,
            ObjectiveLensMode = enObjectiveLensMode.enObjectiveLensMode_ImageDominated
        };
        private double _scanRotation;
        private bool _beamBlanked;

        public OpticsColumn(CommercialConfiguration configuration)
        {
            _configuration = configuration;
        }

        public event IColumn2Events_ColumnModeChangedEventHandler ColumnModeChanged;

        public IColumnMode2 GetMode()
        {
            lock (_lock)
            {
                return _mode.Copy();
            }
        }

        public void SetMode(IColumnMode2 mode)
        {
            if (mode.IlluminationMode == enIlluminationMode_e.en_ILLUMODE_FREE &&
                _configuration.CondenserLensSystem == enCondenserLensSystem.enCondenserLensSystem_TwoLens)
            {
                throw Errors.Com(Errors.E_NOT_SUPPORTED);
            }
            if (!Enum.IsDefined(typeof(enColumnOperatingMode), mode.ColumnOperatingMode) || !Enum.IsDefined(typeof(enProjectorMode), mode.ProjectorMode))
            {
                throw Errors.Com(Errors.E_INVALIDARG);
            }
            ColumnMode changed;
            lock (_lock)
            {
                var next = ColumnMode.From(mode);
                if (next.Equals(_mode))
                {
                    return;
                }
                _mode = next;
                changed = next.Copy();
            }
            if (AutoNormalizeEnabled)
            {
                Execute(new[] { enNormalizationProperty.enNormalizationProperty_Condenser, enNormalizationProperty.enNormalizationProperty_Objective, enNormalizationProperty.enNormalizationProperty_Projector });
            }
            ColumnModeChanged?.Invoke(changed);
        }

        public double GetScanRotation()
        {
            lock (_lock)
            {
                return _scanRotation;
            }
        }

        public void SetScanRotation(double rotation)
        {
            Errors.CheckRange(rotation, -2 * Math.PI, 2 * Math.PI);
            lock (_lock)
            {
                _scanRotation = rotation;
            }
        }

        public bool ShutterOverrideOn { get; set; }

        public object BeamStopper => null;

        public object Normalization => this;

        public void BlankBeam()
        {
            lock (_lock)
            {
                _beamBlanked = true;
            }
        }

        public void UnblankBeam()
        {
            lock (_lock)
            {
                _beamBlanked = false;
            }
        }

        public bool GetBeamBlanked()
        {
            lock (_lock)
            {
                return _beamBlanked;
            }
        }

        public bool ZoomModeAvailable => true;

        public enStemFocusStrategy StemFocusStrategy { get; set; } = enStemFocusStrategy.enStemFocusStrategy_Objective;

        public IColumnConfigurationIsSupported IsSupported { get; } = new StemModeSupport();

        public bool AutoNormalizeEnabled { get; set; }

        public void Execute(enNormalizationProperty[] properties)
        {
            // Normalising cycles the lenses of the groups given; a group the column does not have is refused.
            foreach (var property in properties)
            {
                if (!Enum.IsDefined(typeof(enNormalizationProperty), property))
                {
                    throw Errors.Com(Errors.E_INVALIDARG);
                }
            }
        }

        /// <summary>The micro-probe STEM mode is supported, the fringe-free illumination is not.</summary>
        private sealed class StemModeSupport : IColumnConfigurationIsSupported
        {
            public bool this[enStemModeConfig config] => config == enStemModeConfig.enStemModeConfig_MicroProbe;
        }
    }

    /// <summary>A column mode: a value the caller changes and hands back.</summary>
    public sealed class ColumnMode : IColumnMode2, IEquatable<ColumnMode>
    {
        public enColumnOperatingMode ColumnOperatingMode { get; set; }

        public enProjectorMode ProjectorMode { get; set; }

        public enProbeMode ProbeMode { get; set; }

        public enIlluminationMode_e IlluminationMode { get; set; }

        public enIlluminationProbeSubMode IlluminationProbeSubMode { get; set; }

        public enIlluminationFreeSubMode IlluminationFreeSubMode { get; set; }

        public enZoomMode ZoomMode { get; set; }

        public enObjectiveLensMode ObjectiveLensMode { get; set; }

        public static ColumnMode From(IColumnMode2 mode) => new ColumnMode
        {
            ColumnOperatingMode = mode.ColumnOperatingMode,
            ProjectorMode = mode.ProjectorMode,
            ProbeMode = mode.ProbeMode,
            IlluminationMode = mode.IlluminationMode,
            IlluminationProbeSubMode = mode.IlluminationProbeSubMode,
            IlluminationFreeSubMode = mode.IlluminationFreeSubMode,
            ZoomMode = mode.ZoomMode,
            ObjectiveLensMode = mode.ObjectiveLensMode
        };

        public ColumnMode Copy() => From(this);

        public bool Equals(ColumnMode other) =>
            other != null && ColumnOperatingMode == other.ColumnOperatingMode && ProjectorMode == other.ProjectorMode &&
            ProbeMode == other.ProbeMode && IlluminationMode == other.IlluminationMode &&
            IlluminationProbeSubMode == other.IlluminationProbeSubMode && IlluminationFreeSubMode == other.IlluminationFreeSubMode &&
            ZoomMode == other.ZoomMode && ObjectiveLensMode == other.ObjectiveLensMode;

        public override bool Equals(object obj) => Equals(obj as ColumnMode);

        public override int GetHashCode() => (int)ColumnOperatingMode ^ ((int)ProjectorMode << 2) ^ ((int)IlluminationMode << 4) ^ ((int)ProbeMode << 7);
    }
}
