using System;
using System.Drawing;

namespace Rendario.Applications.Common.CalibrationsAccess
{
    /// <summary>A calibration that holds for an imaging context: whether there is one and when it was made.</summary>
    public interface ICalibration
    {
        bool IsCalibrated(MicroscopeImagingContext context);

        DateTime GetCalibrationDate(MicroscopeImagingContext context);
    }

    /// <summary>The STEM calibration: the actual magnification and the beam shift to image shift conversion.</summary>
    public interface ISTEMCalibration : ICalibration
    {
        double GetActualMagnificaton();

        bool IsCertified(MicroscopeImagingContext context);

        SizeF ConvertBeamShiftToImageShift(MicroscopeImagingContext context, SizeF beamShiftVector);
    }

    /// <summary>The STEM focus calibration.</summary>
    public interface IStemFocusCalibration : ICalibration
    {
        IStemFocusCalibrationData GetStemFocusCalibration(MicroscopeImagingContext context, bool useIntensityToFocus);
    }

    /// <summary>The data of a STEM focus calibration.</summary>
    public interface IStemFocusCalibrationData
    {
        double OpticsValue { get; }

        double CalibratedValue { get; }

        double ConvergenceAngle { get; }

        DateTime CalibrationTime { get; }

        /// <summary>The factor from optics focus to calibrated focus.</summary>
        double FocusRatio { get; }
    }

    /// <summary>The imaging situation a calibration is asked for: the camera and the nominal magnification.</summary>
    public class MicroscopeImagingContext
    {
        public MicroscopeImagingContext(string cameraName, double nominalMagnification)
        {
            CameraName = cameraName;
            NominalMagnification = nominalMagnification;
        }

        public string CameraName { get; }

        public double NominalMagnification { get; }
    }
}
