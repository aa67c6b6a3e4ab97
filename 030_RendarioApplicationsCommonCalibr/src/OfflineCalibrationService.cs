using System.Collections.Generic;

namespace Rendario.Applications.Common.CalibrationsAccess.Offline
{
	/// <summary>
	/// The calibrations of the offline instrument: calibrated magnifications derived from its
	/// magnification table (5 % above nominal, 10 % for the Orius) and STEM calibrations that hold
	/// everywhere.
	/// </summary>
	public class OfflineCalibrationService : ICalibrationService
	{
		public OfflineCalibrationService()
		{
			STEMCalibration = new OfflineSTEMCalibration(this);
			StemFocusCalibration = new OfflineStemFocusCalibration(this);
		}

		public ISTEMCalibration STEMCalibration { get; }

		public IStemFocusCalibration StemFocusCalibration { get; }

		public IList<CalibratedMagnification> GetCalibratedMagnifications(string cameraName)
		{
			return OfflineNominalAndCalibratedMagnifications.GetCalibratedMagnifications(cameraName).AsReadOnly();
		}

		public double GetCalibratedMagnification(string cameraName, int index)
		{
			return OfflineNominalAndCalibratedMagnifications.GetCalibratedMagnification(cameraName, index);
		}

		public CalibratedMagnification GetNearestCalibratedMagnification(string cameraName, int nominalValue)
		{
			return OfflineNominalAndCalibratedMagnifications.GetNearestCalibratedMagnification(cameraName, nominalValue);
		}
	}
}
