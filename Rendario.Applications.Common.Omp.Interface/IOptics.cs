using System;
using System.Collections.Generic;
using System.Drawing;
using Rendario.Applications.Common.Omp.Interface.Interface;
using Rendario.SharedObjects;

namespace Rendario.Applications.Common.Omp.Interface
{
    /// <summary>The lenses of the column: the illumination above the specimen and the projection below it.</summary>
    public interface IOptics
    {
        IIllumination Illumination { get; }

        IProjection Projection { get; }
    }

    /// <summary>The illumination (condenser) system.</summary>
    public interface IIllumination
    {
        IlluminationMode IlluminationMode { get; set; }

        ProbeMode ProbeMode { get; set; }
    }

    /// <summary>The illumination mode: micro-probe or nano-probe condenser setting.</summary>
    public enum IlluminationMode
    {
        uP,
        nP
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
