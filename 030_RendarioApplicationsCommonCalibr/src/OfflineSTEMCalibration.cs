/*
 * Answers STEM calibration queries with fixed values: a magnification of 1.0, the beam shift
 * passed back unchanged as the image shift, always calibrated but never certified, and the current
 * time as the calibration date.
 */
using System.Drawing;

namespace Rendario.Applications.Common.CalibrationsAccess.Offline
{

	internal class OfflineSTEMCalibration : OfflineCalibrationBase, ISTEMCalibration
	{

		public OfflineSTEMCalibration(ICalibrationService parent) : base(parent)
		{
		}

		public double GetActualMagnificaton()
		{
			return 1.0;
		}

		public bool IsCalibrated(MicroscopeImagingContext context)
		{
			return true;
		}

		public SizeF ConvertBeamShiftToImageShift(MicroscopeImagingContext context, SizeF beamShiftVector)
		{
			return beamShiftVector;
		}

		public bool IsCertified(MicroscopeImagingContext context)
		{
			return false;
		}

		public System.DateTime GetCalibrationDate(MicroscopeImagingContext context)
		{
			return System.DateTime.Now;
		}

	}

}
