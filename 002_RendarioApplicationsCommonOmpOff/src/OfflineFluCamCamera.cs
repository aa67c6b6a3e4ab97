/*
 * Offline FluCam camera detector built on the shared offline camera base, adding the FluCam
 * interface's exposure, gain and default-parameter members and reporting the Light model type.
 * Exposure and gain are plain stored values with fixed limits beside them. Continuous acquisition,
 * the sensitivity table, Insert and Retract all throw.
 */
using System;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Imaging;
using TemApp.Core.Utilities.Logging;

namespace Rendario.Applications.Common.Omp.Offline
{
	internal class OfflineFluCamCamera : OfflineCameraBase, IFluCamCameraDetector
	{
		public OfflineFluCamCamera() : base("Flucam", Detector.Flucam, "SmartCam")
		{

		}

		public RawImage StartContinuousAcquisition(ICameraAcqParams acqParams, long integrationCount)
		{
			throw new NotImplementedException();
		}

		public void StopContinuousAcquisition()
		{
			throw new NotImplementedException();
		}

		public double ExposureTime { get; set; }
		/// <summary>
		/// Exposure limits are 100.0E-6 to 1.0, in the same unit as ExposureTime; the auto-property
		/// setter does not clamp to them, and the gain setter likewise ignores GainMin and GainMax.
		/// </summary>
		public double ExposureTimeMin => 100.0E-6;
		public double ExposureTimeMax => 1.0;
		public double Gain { get; set; }
		public double GainMin => 0.7;
		public double GainMax => 2.8;
		public IFluCamSettings[] SensitivityTable => throw new NotImplementedException();
		public FluCamModelType FluCamType => FluCamModelType.Light;

		public IFlucamAcqParams GetDefaultFluCamAcqParams()
		{
			return new OfflineFluCamAcqParams(this);
		}

		/// <summary>
		/// Both the base-class entry point and the FluCam-specific one return a new
		/// OfflineFluCamAcqParams bound to this camera.
		/// </summary>
		public override ICameraAcqParams GetDefaultAcqParams()
		{
			return GetDefaultFluCamAcqParams();
		}

		/// <summary>
		/// A new properties object is created on every read; it reports Insertable as false, which
		/// matches Insert and Retract throwing.
		/// </summary>
		public override ICameraProperties Properties => new OfflineFluCamCameraProperties();

        public override void Insert()
        {
            throw new NotSupportedException();
        }

        public override void Retract()
        {
            throw new NotSupportedException();
        }
    }

    internal class OfflineFluCamCameraProperties : OfflineCameraProperties
    {
        public override bool Insertable => false;
    }
}
