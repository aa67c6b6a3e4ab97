using System;
using Rendario.Types;

namespace Rendario.Applications.Common.Omp.Interface
{
    /// <summary>The alignments of the column as a whole.</summary>
    public interface IColumnAlignments
    {
    }

    /// <summary>
    /// Aberration-free image beam shift (AFIS): image shifts compensated by beam tilt, so that
    /// shifted images keep their coma free. It may be used only where the application allows it
    /// and the column is calibrated for it.
    /// </summary>
    public interface IAberrationFreeImageBeamShift
    {
        bool IsAllowed { get; }

        bool IsCalibrated { get; }

        void Enable();

        void Disable();

        event EventHandler<EventArgs<bool>> IsEnabledChanged;
    }

    /// <summary>The probe corrector (the aberration corrector above the specimen).</summary>
    public interface IProbeCorrector
    {
    }

    /// <summary>The correction of the projector's distortion.</summary>
    public interface IDistortionCorrection
    {
    }

    /// <summary>The alignments of the condenser DC deflector.</summary>
    public interface ICondenserDcDeflectorAlignments
    {
    }

    /// <summary>The alignments of an AC (scan) deflector.</summary>
    public interface IAcDeflectorAlignments
    {
        IAcDeflectorHardwareCorrection HardwareCorrection { get; }

        PointD LowerCorrection { get; }

        PointD ShiftPivotPoint { get; }
    }

    /// <summary>The hardware correction values of an AC deflector.</summary>
    public interface IAcDeflectorHardwareCorrection
    {
    }

    /// <summary>The alignments of the beam's AC (scan) deflector.</summary>
    public interface IBeamAcDeflectorAlignments : IAcDeflectorAlignments
    {
        double ScanRotationCorrection { get; }

        double UpperAngleXY { get; }

        double UpperSensitivityRatioXY { get; }

        double IntensityList { get; }

        double GunCrossOver { get; set; }

        double FocusCorrection { get; }
    }
}
