/*
 * Answers STEM focus calibration queries offline with fixed results: always calibrated, dated at
 * the time of each call, with a focus ratio of 1.
 */
namespace Rendario.Applications.Common.CalibrationsAccess.Offline
{

	internal class OfflineStemFocusCalibration : OfflineCalibrationBase, IStemFocusCalibration
	{

		private readonly IStemFocusCalibrationData _calibrationData;

		public OfflineStemFocusCalibration(ICalibrationService parent) : base(parent)
		{
			_calibrationData = new OfflineStemFocusCalibrationData();
		}

		public IStemFocusCalibrationData GetStemFocusCalibration(MicroscopeImagingContext context,
			bool useIntensityToFocus)
		{
			// Returns the one data object created in the constructor, whatever the context or
			// useIntensityToFocus, so every caller gets the same instance.
			return _calibrationData;
		}

		public bool IsCalibrated(MicroscopeImagingContext context)
		{
			return true;
		}

		public System.DateTime GetCalibrationDate(MicroscopeImagingContext context)
		{
			return System.DateTime.Now;
		}

		private class OfflineStemFocusCalibrationData : IStemFocusCalibrationData
		{

			public double OpticsValue => throw new System.NotImplementedException();

			public double CalibratedValue => throw new System.NotImplementedException();

			public double ConvergenceAngle => throw new System.NotImplementedException();

			public System.DateTime CalibrationTime => System.DateTime.Now;

			public double FocusRatio => 1;

		}

	}

}
