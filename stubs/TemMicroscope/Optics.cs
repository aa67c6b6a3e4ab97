// Stands in for the optics of the TEM instrument server: spot size, intensity, illuminated area, convergence,
// the scan field of view, the projection's magnification, focus and image shift; the STEM focus, the deflectors
// with their alignments, the condenser lenses and objective, the stigmators (a condenser stigmator, no gun
// stigmator), aberration-free image beam shift, and the optics alignments, which are saved to and loaded from
// files of the alignments folder (c:\<product family>\alg\<name>.alg, as the server's own path) as lines of
// "name=value" (the folder's Windows path taken with this machine's separator, so relative to the working folder
// here). Values outside their ranges are refused with E_OUT_OF_RANGE.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using IomOpticsAlignmentsRCW;
using IomOpticsRCW;
using Rendario.Common.gen;

namespace TemMicroscope
{
    /// <summary>The optics: illumination and projection values and the optics' parts.</summary>
    public sealed class Optics : IOptics3, IOptics4, IBeam
    {
        public const int MinimumSpotSize = 1;
        public const int MaximumSpotSize = 11;

        /// <summary>The nominal magnifications, by index from 1.</summary>
        private static readonly double[] Magnifications = { 1500, 2250, 3400, 4800, 6600, 9900, 14000, 20000, 28500, 38000, 57000, 79000, 115000, 160000, 225000, 310000, 450000, 630000, 910000, 1300000 };

        private readonly object _lock = new object();
        private readonly Coordinate _fullScanFieldOfView = new Coordinate(1e-6, 1e-6);
        private readonly Coordinate _nominalFullScanFieldOfView = new Coordinate(1e-6, 1e-6);
        private readonly Coordinate _imageShift = new Coordinate(0, 0);
        private int _spotSizeIndex = 5;
        private double _intensity = 0.5;
        private double _illuminatedAreaDiameter = 1e-5;
        private double _probeConvergenceSemiAngle = 0.01;
        private int _magnificationIndex = 10;
        private double _focus;
        private double _defocus;

        public Optics(string productFamily)
        {
            Alignments = new OpticsAlignments(this, productFamily);
        }

        public OpticsAlignments Alignments { get; }

        object IOptics3.Alignments => Alignments;

        public Deflectors Deflectors { get; } = new Deflectors();

        object IOptics3.Deflectors => Deflectors;

        public object Lenses { get; } = new Lenses();

        public Stigmators Stigmators { get; } = new Stigmators();

        object IOptics3.Stigmators => Stigmators;

        public object StemFocus { get; } = new StemFocus();

        public object AberrationFreeImageBeamShift { get; } = new AberrationFreeImageBeamShift();

        public double Magnification
        {
            get
            {
                lock (_lock)
                {
                    return Magnifications[_magnificationIndex - 1];
                }
            }
        }

        public int MagnificationIndex
        {
            get => Get(() => _magnificationIndex);
            set
            {
                Errors.CheckRange(value, 1, Magnifications.Length);
                Set(() => _magnificationIndex = value);
            }
        }

        public double Focus
        {
            get => Get(() => _focus);
            set
            {
                Errors.CheckRange(value, -1, 1);
                Set(() => _focus = value);
            }
        }

        public double Defocus
        {
            get => Get(() => _defocus);
            set
            {
                Errors.CheckRange(value, -1e-3, 1e-3);
                Set(() => _defocus = value);
            }
        }

        public CoordinateFloat ImageShift
        {
            get => _imageShift.Copy();
            set => _imageShift.Set(value, -1.5e-6, 1.5e-6);
        }

        public CoordinateFloat GetFullScanFieldOfView() => _fullScanFieldOfView.Copy();

        public void SetFullScanFieldOfView(CoordinateFloat fieldOfView) => _fullScanFieldOfView.Set(fieldOfView, 1e-9, 1e-3);

        /// <summary>The field of view can be set in the scanning modes only; its range is the same in each.</summary>
        public void GetFullScanFieldOfViewRange(IColumnMode2 mode, out CoordinateFloat minimum, out CoordinateFloat maximum, out bool isSupported)
        {
            minimum = new Coordinate(1e-9, 1e-9);
            maximum = new Coordinate(1e-3, 1e-3);
            isSupported = mode.ColumnOperatingMode == enColumnOperatingMode.en_COLOPMODE_IMAGING_SCANNING;
        }

        public CoordinateFloat NominalFullScanFieldOfView
        {
            get => _nominalFullScanFieldOfView.Copy();
            set => _nominalFullScanFieldOfView.Set(value, 1e-9, 1e-3);
        }

        public int SpotSizeIndex
        {
            get => Get(() => _spotSizeIndex);
            set
            {
                Errors.CheckRange(value, MinimumSpotSize, MaximumSpotSize);
                Set(() => _spotSizeIndex = value);
            }
        }

        public int MinSpotSizeIndex => MinimumSpotSize;

        public int MaxSpotSizeIndex => MaximumSpotSize;

        public double Intensity
        {
            get => Get(() => _intensity);
            set
            {
                Errors.CheckRange(value, 0, 1);
                Set(() => _intensity = value);
            }
        }

        /// <summary>The intensity at which the beam crosses over in the specimen plane: the smallest probe.</summary>
        public double IntensityForMinimalProbe => 0.35;

        public double IlluminatedAreaDiameter
        {
            get => Get(() => _illuminatedAreaDiameter);
            set
            {
                Errors.CheckRange(value, MinimumIlluminatedAreaDiameterForParallelBeam, MaximumIlluminatedAreaDiameterForParallelBeam);
                Set(() => _illuminatedAreaDiameter = value);
            }
        }

        public double MinimumIlluminatedAreaDiameterForParallelBeam => 1e-6;

        public double MaximumIlluminatedAreaDiameterForParallelBeam => 1e-4;

        public double ProbeConvergenceSemiAngle
        {
            get => Get(() => _probeConvergenceSemiAngle);
            set
            {
                Errors.CheckRange(value, 0.001, 0.04);
                Set(() => _probeConvergenceSemiAngle = value);
            }
        }

        public RangeFloat ProbeConvergenceSemiAngleRange => new Range(0.001, 0.04);

        public bool IsConvertIntensityToBeamDiameterSupported() => true;

        /// <summary>
        /// The beam's diameter grows linearly with the distance of the intensity from the crossover and
        /// with the C2 aperture (1 mm per unit of intensity through a 50 µm aperture); on the other side of
        /// the crossover it comes out negative.
        /// </summary>
        public double ConvertIntensityToBeamDiameter(double intensity, DiameterIntensityParameters parameters)
        {
            Errors.CheckRange(intensity, 0, 1);
            if (parameters.c2aperture <= 0)
            {
                throw Errors.Com(Errors.E_INVALIDARG);
            }
            return (intensity - IntensityForMinimalProbe) * 1e-3 * parameters.c2aperture / 50e-6;
        }

        private T Get<T>(Func<T> get)
        {
            lock (_lock)
            {
                return get();
            }
        }

        private void Set(Action set)
        {
            lock (_lock)
            {
                set();
            }
        }
    }

    /// <summary>A coordinate kept by the server; callers get copies and hand new values in.</summary>
    public sealed class Coordinate : CoordinateFloat
    {
        public Coordinate(double x, double y)
        {
            this.x = x;
            this.y = y;
        }

        public double x { get; set; }

        public double y { get; set; }

        public Coordinate Copy()
        {
            lock (this)
            {
                return new Coordinate(x, y);
            }
        }

        /// <summary>Takes both values of the coordinate; either outside the range refuses both.</summary>
        public void Set(ICoordinateFloat value, double minimum, double maximum)
        {
            if (value == null)
            {
                throw Errors.Com(Errors.E_INVALIDARG);
            }
            Errors.CheckRange(value.x, minimum, maximum);
            Errors.CheckRange(value.y, minimum, maximum);
            lock (this)
            {
                x = value.x;
                y = value.y;
            }
        }

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "{0:R} {1:R}", x, y);

        public static Coordinate From(ICoordinateFloat value) => new Coordinate(value.x, value.y);

        public static Coordinate Parse(string text)
        {
            var parts = text.Split(' ');
            return new Coordinate(double.Parse(parts[0], CultureInfo.InvariantCulture), double.Parse(parts[1], CultureInfo.InvariantCulture));
        }
    }

    /// <summary>A range the server reports.</summary>
    public sealed class Range : RangeFloat
    {
        public Range(double min, double max)
        {
            Min = min;
            Max = max;
        }

        public double Min { get; }

        public double Max { get; }
    }

    /// <summary>A 2D transformation matrix the server hands out.</summary>
    public sealed class Matrix : TransformationMatrix2D
    {
    }

    /// <summary>The STEM focus: objective and intensity defocus and their raw focus values, each within ±1.</summary>
    public sealed class StemFocus : IStemFocus3
    {
        private double _objectiveDefocus, _intensityDefocus, _rawObjectiveFocus, _rawIntensityFocus;

        public double GetObjectiveDefocus() => _objectiveDefocus;

        public void SetObjectiveDefocus(double defocus) => _objectiveDefocus = Checked(defocus);

        public double GetIntensityDefocus() => _intensityDefocus;

        public void SetIntensityDefocus(double defocus) => _intensityDefocus = Checked(defocus);

        public void ResetIntensityDefocus() => _intensityDefocus = 0;

        public double GetRawObjectiveFocus() => _rawObjectiveFocus;

        public void SetRawObjectiveFocus(double focus) => _rawObjectiveFocus = Checked(focus);

        public double GetRawIntensityFocus() => _rawIntensityFocus;

        public void SetRawIntensityFocus(double focus) => _rawIntensityFocus = Checked(focus);

        private static double Checked(double value)
        {
            Errors.CheckRange(value, -1, 1);
            return value;
        }
    }

    /// <summary>Aberration-free image beam shift: calibrated; each switch raises EnabledChanged.</summary>
    public sealed class AberrationFreeImageBeamShift : IAberrationFreeImageBeamShift2, IAberrationFreeImageBeamShiftEvents_Event
    {
        private bool _enabled;

        public event IAberrationFreeImageBeamShiftEvents_EnabledChangedEventHandler EnabledChanged;

        public bool IsCalibrated => true;

        public bool Enabled
        {
            get => _enabled;
            set
            {
                if (_enabled == value)
                {
                    return;
                }
                _enabled = value;
                EnabledChanged?.Invoke(value);
            }
        }
    }

    /// <summary>The deflectors by kind.</summary>
    public sealed class Deflectors : IDeflectorCollection2
    {
        private readonly Dictionary<enDeflector, Deflector> _deflectors = Enum.GetValues(typeof(enDeflector)).Cast<enDeflector>().ToDictionary(d => d, d => new Deflector());

        public object this[enDeflector deflector] => _deflectors.TryGetValue(deflector, out Deflector found) ? found : throw Errors.Com(Errors.E_INVALIDARG);

        public Deflector Get(enDeflector deflector) => _deflectors[deflector];
    }

    /// <summary>
    /// A deflector and its alignments. The beam, condenser and gun deflectors of the server have the same
    /// shape here: an alignments object, and a raw shift that only the beam shift deflector's callers use.
    /// </summary>
    public sealed class Deflector : IBeamAcDeflector, IBeamDcDeflector3, ICondenserDcDeflector2, IGunDcDeflector2
    {
        private readonly Coordinate _rawShift = new Coordinate(0, 0);

        public DeflectorAlignments Alignments { get; } = new DeflectorAlignments();

        object IBeamAcDeflector.Alignments => Alignments;

        object IBeamDcDeflector3.Alignments => Alignments;

        object ICondenserDcDeflector2.Alignments => Alignments;

        object IGunDcDeflector2.Alignments => Alignments;

        public CoordinateFloat RawShift
        {
            get => _rawShift.Copy();
            set => _rawShift.Set(value, -5e-6, 5e-6);
        }
    }

    /// <summary>
    /// The alignments of a deflector: its DC alignments (tilt, shift, pivot points, lower correction), the
    /// offsets, corrections and calibrations of the deflector kinds, each kept as set.
    /// </summary>
    public sealed class DeflectorAlignments : IBeamAcDeflectorAlignments3, IBeamDcDeflectorAlignments3, ICondenserDcDeflectorAlignments3, IGunDcDeflectorAlignments3
    {
        private readonly Coordinate _perpendicularCorrection = new Coordinate(0, 0);
        private readonly Coordinate _darkFieldBeamTiltCalibration = new Coordinate(0, 0);
        private readonly Coordinate _tiltOffset = new Coordinate(0, 0);
        private readonly Coordinate _shiftOffset = new Coordinate(0, 0);
        private readonly Coordinate _spotList = new Coordinate(0, 0);

        public DcDeflectorAlignments Dc { get; } = new DcDeflectorAlignments();

        public object DcDeflectorAlignments => Dc;

        public CoordinateFloat PerpendicularCorrection { get => _perpendicularCorrection.Copy(); set => _perpendicularCorrection.Set(value, -1, 1); }

        public CoordinateFloat DarkFieldBeamTiltCalibration { get => _darkFieldBeamTiltCalibration.Copy(); set => _darkFieldBeamTiltCalibration.Set(value, -1, 1); }

        public TransformationMatrix2D BeamShiftDependentCondenserStigmationMatrix { get; set; } = new Matrix();

        public CoordinateFloat TiltOffset { get => _tiltOffset.Copy(); set => _tiltOffset.Set(value, -0.1, 0.1); }

        public CoordinateFloat ShiftOffset { get => _shiftOffset.Copy(); set => _shiftOffset.Set(value, -1e-5, 1e-5); }

        public object[] SpotListArray { get; set; } = new object[0];

        public CoordinateFloat SpotList { get => _spotList.Copy(); set => _spotList.Set(value, -1, 1); }

        public object GunLensCorrection => null;

        public object HardwareCorrection => null;

        CoordinateFloat IBeamAcDeflectorAlignments3.LowerCorrection => Dc.LowerCorrection;

        CoordinateFloat IBeamAcDeflectorAlignments3.ShiftPivotPoint => Dc.ShiftPivotPoint;

        public double ScanRotationCorrection => 0;

        public double UpperAngleXY => 0;

        public double UpperSensitivityRatioXY => 1;

        public double IntensityList => 0;

        public double GunCrossOver { get; set; }

        public double FocusCorrection => 0;
    }

    /// <summary>The DC alignments of a deflector: tilt (radians within ±0.1), shift (metres within ±10 µm), pivot points and lower correction.</summary>
    public sealed class DcDeflectorAlignments : IDcDeflectorAlignments3
    {
        private readonly Coordinate _tilt = new Coordinate(0, 0);
        private readonly Coordinate _shift = new Coordinate(0, 0);
        private readonly Coordinate _tiltPivotPoint = new Coordinate(0, 0);
        private readonly Coordinate _shiftPivotPoint = new Coordinate(0, 0);
        private readonly Coordinate _lowerCorrection = new Coordinate(0, 0);

        public CoordinateFloat Tilt { get => _tilt.Copy(); set => _tilt.Set(value, -0.1, 0.1); }

        public CoordinateFloat Shift { get => _shift.Copy(); set => _shift.Set(value, -1e-5, 1e-5); }

        public CoordinateFloat TiltPivotPoint { get => _tiltPivotPoint.Copy(); set => _tiltPivotPoint.Set(value, -1, 1); }

        public CoordinateFloat ShiftPivotPoint { get => _shiftPivotPoint.Copy(); set => _shiftPivotPoint.Set(value, -1, 1); }

        public CoordinateFloat LowerCorrection { get => _lowerCorrection.Copy(); set => _lowerCorrection.Set(value, -1, 1); }

        public object ShiftWobbler => null;
    }

    /// <summary>The lenses by kind.</summary>
    public sealed class Lenses : ILensCollection
    {
        private readonly CondenserLens _c2 = new CondenserLens(45);
        private readonly CondenserLens _c3 = new CondenserLens(38);
        private readonly MiniCondenserLens _miniCondenser = new MiniCondenserLens();
        private readonly ObjectiveLens _objective = new ObjectiveLens();

        public object this[enLens lens]
        {
            get
            {
                switch (lens)
                {
                    case enLens.C2:
                        return _c2;
                    case enLens.C3:
                        return _c3;
                    case enLens.MiniCondenser:
                        return _miniCondenser;
                    case enLens.enLens_Objective:
                        return _objective;
                    default:
                        throw Errors.Com(Errors.E_INVALIDARG);
                }
            }
        }
    }

    /// <summary>A condenser lens (C2 or C3): its excitation in percent and the image distance of the parallel beam with its offset.</summary>
    public sealed class CondenserLens : IC2Lens, IC3Lens, IC3LensAlignments
    {
        private double _imageDistanceParallelOffset;

        public CondenserLens(double outputValue)
        {
            OutputValue = outputValue;
        }

        public double OutputValue { get; }

        public double ImageDistanceParallelOffset
        {
            get => _imageDistanceParallelOffset;
            set
            {
                Errors.CheckRange(value, -0.01, 0.01);
                _imageDistanceParallelOffset = value;
            }
        }

        public IC3LensAlignments Alignments => this;

        public double ImageDistanceParallel => 0.12;
    }

    public sealed class MiniCondenserLens : IMiniCondenserLens, IMiniCondenserLensAlignments
    {
        public IMiniCondenserLensAlignments Alignments => this;

        public double InputValue { get; set; }
    }

    /// <summary>The objective lens: a high-resolution pole piece with a spherical aberration of 2.7 mm.</summary>
    public sealed class ObjectiveLens : IObjectiveLens2, IObjectiveLensProperties2
    {
        public object LensProperties => this;

        public double SphericalAberrationCoefficient => 2.7e-3;

        public enObjectiveLensType LensType => enObjectiveLensType.enObjectiveLensType_HighResolutionPole;
    }

    /// <summary>The stigmators: the condenser stigmator; the column has no gun stigmator (E_NOT_PRESENT).</summary>
    public sealed class Stigmators : IStigmatorCollection
    {
        public Stigmator Condenser { get; } = new Stigmator();

        public IStigmator this[enStigmator stigmator] => stigmator == enStigmator.Condenser ? Condenser : throw Errors.Com(Errors.E_NOT_PRESENT);
    }

    /// <summary>A stigmator's setting, each axis within ±1.</summary>
    public sealed class Stigmator : IStigmator
    {
        private readonly Coordinate _inputValue = new Coordinate(0, 0);

        public CoordinateFloat InputValue
        {
            get => _inputValue.Copy();
            set => _inputValue.Set(value, -1, 1);
        }
    }

    /// <summary>
    /// The optics alignments: the intensity settings and calibration, the image-shift to beam-shift
    /// conversion, the distortion correction; saving writes the aligned values (the beam's tilt and
    /// shift, the condenser stigmator, the intensity preset and list) to a file, loading sets them from
    /// one, saving to the registry keeps them as the server's own.
    /// </summary>
    public sealed class OpticsAlignments : IOpticsAlignments3
    {
        public const string FileExtension = ".alg";

        private readonly Optics _optics;
        private readonly string _productFamily;
        private double _intensityList;
        private double _intensityPreset = 0.5;

        public OpticsAlignments(Optics optics, string productFamily)
        {
            _optics = optics;
            _productFamily = productFamily;
        }

        /// <summary>The values last saved to the registry, or null.</summary>
        public IDictionary<string, string> Registry { get; private set; }

        public double IntensityList
        {
            get => _intensityList;
            set
            {
                Errors.CheckRange(value, 0, 1);
                _intensityList = value;
            }
        }

        public double IntensityPreset
        {
            get => _intensityPreset;
            set
            {
                Errors.CheckRange(value, 0, 1);
                _intensityPreset = value;
            }
        }

        public double CondenserCalibration => 0.85;

        public TransformationMatrix2D ImageShiftToBeamShiftConversionMatrix { get; } = new Matrix();

        public object DistortionCorrection { get; } = new DistortionCorrection();

        public string AlignmentsFolder => $@"c:\{_productFamily}\alg\";

        public void SaveToFile(string fileName)
        {
            var path = PathOf(fileName);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllLines(path, Values().Select(v => v.Key + "=" + v.Value));
        }

        /// <summary>A file the folder does not hold is refused with E_INVALIDARG.</summary>
        public void LoadFromFile(string fileName)
        {
            var path = PathOf(fileName);
            if (!File.Exists(path))
            {
                throw Errors.Com(Errors.E_INVALIDARG);
            }
            Apply(File.ReadAllLines(path).Select(line => line.Split(new[] { '=' }, 2)).ToDictionary(parts => parts[0], parts => parts[1]));
        }

        public void SaveToRegistry() => Registry = Values();

        /// <summary>The file in the alignments folder, its Windows path taken with this machine's separator.</summary>
        private string PathOf(string fileName) => Path.Combine(AlignmentsFolder, fileName + FileExtension).Replace('\\', Path.DirectorySeparatorChar);

        private IDictionary<string, string> Values()
        {
            var beam = _optics.Deflectors.Get(enDeflector.BeamShift).Alignments.Dc;
            return new Dictionary<string, string>
            {
                ["BeamTilt"] = Coordinate.From(beam.Tilt).ToString(),
                ["BeamShift"] = Coordinate.From(beam.Shift).ToString(),
                ["CondenserStigmator"] = Coordinate.From(_optics.Stigmators.Condenser.InputValue).ToString(),
                ["IntensityPreset"] = IntensityPreset.ToString("R", CultureInfo.InvariantCulture),
                ["IntensityList"] = IntensityList.ToString("R", CultureInfo.InvariantCulture)
            };
        }

        private void Apply(IDictionary<string, string> values)
        {
            var beam = _optics.Deflectors.Get(enDeflector.BeamShift).Alignments.Dc;
            beam.Tilt = Coordinate.Parse(values["BeamTilt"]);
            beam.Shift = Coordinate.Parse(values["BeamShift"]);
            _optics.Stigmators.Condenser.InputValue = Coordinate.Parse(values["CondenserStigmator"]);
            IntensityPreset = double.Parse(values["IntensityPreset"], CultureInfo.InvariantCulture);
            IntensityList = double.Parse(values["IntensityList"], CultureInfo.InvariantCulture);
        }
    }

    /// <summary>The distortion correction of the projector, kept as set.</summary>
    public sealed class DistortionCorrection : IDistortionCorrection2
    {
        private readonly Coordinate _distortion = new Coordinate(0, 0);
        private readonly Coordinate _correction = new Coordinate(0, 0);

        public CoordinateFloat Distortion { get => _distortion.Copy(); set => _distortion.Set(value, -1, 1); }

        CoordinateFloat IDistortionCorrection2.DistortionCorrection { get => _correction.Copy(); set => _correction.Set(value, -1, 1); }

        public object[] DistortionCorrectionCollection { get; set; } = new object[0];

        public TransformationMatrix2D StigToStig { get; set; } = new Matrix();
    }
}
