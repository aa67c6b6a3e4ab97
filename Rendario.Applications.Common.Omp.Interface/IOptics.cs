using System;
using System.Collections.Generic;
using System.Drawing;
using Rendario.Applications.Common.Omp.Interface.Interface;
using Rendario.Applications.Common.Types;
using Rendario.SharedObjects;
using Rendario.Types;

namespace Rendario.Applications.Common.Omp.Interface
{
    /// <summary>The lenses of the column: the illumination above the specimen and the projection below it.</summary>
    public interface IOptics
    {
        IIllumination Illumination { get; }

        IProjection Projection { get; }

        /// <summary>The energy filter the instrument has; where it has none, one that is not available.</summary>
        IEnergyFilter EnergyFilter { get; }

        /// <summary>Whether the lenses are normalised by themselves after a change of mode.</summary>
        bool AutoNormalizeEnabled { get; set; }

        /// <summary>Normalises the lenses of the groups given now.</summary>
        void NormalizeLenses(Lenses lenses);

        /// <summary>The folder the optics alignments are saved to as files.</summary>
        string GetAlignmentsFolder();

        /// <summary>Saves the current alignments under the name (without extension) in the alignments folder; returns the file.</summary>
        Uri SaveAlignmentsToFile(string fileName);

        /// <summary>Loads the alignments saved under the name; throws FileNotFoundException when there is no such file.</summary>
        void LoadAlignmentsFromFile(string fileName);
    }

    /// <summary>The lens groups that can be normalised.</summary>
    [Flags]
    public enum Lenses
    {
        None = 0,
        Condenser = 1,
        Objective = 2,
        Projector = 4,
        All = Condenser | Objective | Projector
    }

    /// <summary>The energy filter of the column.</summary>
    public interface IEnergyFilter
    {
        bool IsAvailable { get; }

        string Name { get; }
    }

    /// <summary>
    /// The illumination (condenser) system: spot size and intensity, the beam's shift, tilt and
    /// convergence, the STEM focus and the condenser and gun stigmators. Shifts and tilts are
    /// in the units of the server (metres, radians); a stigmator setting has no unit.
    /// </summary>
    public interface IIllumination
    {
        IlluminationMode IlluminationMode { get; set; }

        ProbeMode ProbeMode { get; set; }

        CondenserMode CondenserMode { get; set; }

        uint SpotSizeIndex { get; set; }

        RangeData<int> GetSpotSizeRange();

        double Intensity { get; set; }

        SizeF BeamShift { get; set; }

        SizeF BeamAlignmentTilt { get; set; }

        /// <summary>The semi-angle of the probe's convergence, in radians.</summary>
        double BeamConvergence { get; set; }

        RangeData<double> BeamConvergenceRange { get; }

        /// <summary>The focus of the STEM probe, by the mechanism the column's strategy names.</summary>
        double StemFocus { get; set; }

        bool HasCondenserStigmator { get; }

        PointD CondenserStigmator { get; set; }

        bool HasGunStigmator { get; }

        PointD GunStigmator { get; set; }
    }

    /// <summary>How many condenser lenses make the illumination: one (the parallel illumination of a three-lens system) or two.</summary>
    public enum CondenserMode
    {
        One,
        Two
    }

    /// <summary>Which lens of a three-condenser system is switched off in its one-condenser mode.</summary>
    public enum CondenserSubMode
    {
        One,
        Two
    }

    /// <summary>Where the C2 lens puts its crossover: the probe modes of the illumination.</summary>
    public enum C2CrossoverMode
    {
        Micro,
        Nano
    }

    /// <summary>How the STEM probe is focused: by the column's strategy, by the objective lens (raw or not) or by the intensity (C2).</summary>
    public enum StemFocusMechanism
    {
        UseCurrentStrategy,
        ObjectiveLens,
        ObjectiveLensRaw,
        IntensityRange
    }

    /// <summary>
    /// The illumination mode: micro-probe or nano-probe condenser setting (uP, nP); on the live
    /// instrument the server's modes: a probe, a scanned probe, the free illumination (one condenser
    /// lens switched off) and its fringe-free kind, or none known.
    /// </summary>
    public enum IlluminationMode
    {
        uP,
        nP,
        Unknown,
        Probe,
        Scan,
        Free,
        FringeFree
    }

    /// <summary>
    /// The projection system: magnification and camera length, focus and the shifts of the image.
    /// Magnifications are numbered from 1 within the table of each objective lens mode.
    /// </summary>
    public interface IProjection
    {
        ProjectionMode Mode { get; set; }

        MagnificationSeries MagnificationSeries { get; set; }

        /// <summary>The current nominal magnification.</summary>
        double Magnification { get; set; }

        /// <summary>The current magnification's number in the table of the current objective lens mode (from 1).</summary>
        uint MagnificationIndex { get; set; }

        event EventHandler<EventArgs> MagnificationChanged;

        event EventHandler<EventArgs> FullScanFieldOfViewChanged;

        /// <summary>The nominal magnifications of a lens mode, by number.</summary>
        IReadOnlyDictionary<uint, double> GetTemMagnifications(ObjectiveLensMode objectiveLensMode);

        IReadOnlyDictionary<uint, IMagnification> GetTemMagnificationsFull(ObjectiveLensMode objectiveLensMode);

        /// <summary>The camera length in metres.</summary>
        double CameraLength { get; }

        /// <summary>The camera length's number in <see cref="CameraLengths"/>, from 1.</summary>
        int CameraLengthIndex { get; set; }

        IList<double> CameraLengths { get; }

        IList<ICameraLength> CameraLengthsFull { get; }

        IList<double> GetCameraLengths(ProbeMode? probeMode = null);

        IList<double> GetCameraLengths(ObjectiveLensMode objectiveLensMode);

        IList<ICameraLength> GetCameraLengthsFull(ProbeMode? probeMode = null);

        IList<ICameraLength> GetCameraLengthsFull(ObjectiveLensMode objectiveLensMode);

        OpticalMode OpticalMode { get; set; }

        OpticalSubMode OpticalSubMode { get; set; }

        IProjectionAlignments Alignments { get; }

        double ObjectiveExcitation { get; }

        SizeF ObjectiveStigmator { get; set; }

        SizeF DiffractionStigmator { get; set; }

        SizeF DiffractionShift { get; set; }

        SizeF DiffractionAlignShift { get; set; }

        SizeF ImageShift { get; set; }

        SizeF ImageBeamShift { get; set; }

        double Focus { get; set; }

        double Defocus { get; set; }

        double StemFocus { get; set; }

        void ChangeStemFocus(double defocusChange);

        bool IsObjectiveFocusAvailable { get; }

        double ObjectiveFocus { get; set; }

        bool IsObjectiveDefocusAvailable { get; }

        double ObjectiveDefocus { get; set; }

        void ResetObjectiveDefocus();

        double TemFocus { get; set; }

        double TemDefocus { get; set; }

        void ResetTemDefocus();
    }

    /// <summary>What the projection shows: the image or the diffraction pattern.</summary>
    public enum ProjectionMode
    {
        IMAGING,
        DIFFRACTION
    }

    /// <summary>
    /// The magnification series the projection works in: the low magnifications (LM, where the probe
    /// dominates) or the higher ones (SA and MH, where the image dominates).
    /// </summary>
    public enum MagnificationSeries
    {
        SA,
        LM
    }

    /// <summary>The optical mode a magnification belongs to.</summary>
    public enum OpticalMode
    {
        Image,
        Stem,
        Diffraction
    }

    /// <summary>The magnification range within a mode: LM (low), SA (selected area), MH (high).</summary>
    public enum OpticalSubMode
    {
        LM,
        SA,
        MH
    }
}
