namespace Rendario.Applications.Common.CalibrationsAccess.Offline
{
	/// <summary>Base of the offline calibrations: each belongs to the calibration service that made it.</summary>
	internal abstract class OfflineCalibrationBase
	{
		protected OfflineCalibrationBase(ICalibrationService parent)
		{
			Parent = parent;
		}

		protected ICalibrationService Parent { get; }
	}
}
