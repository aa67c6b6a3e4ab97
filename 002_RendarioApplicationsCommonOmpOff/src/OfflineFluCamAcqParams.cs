/*
 * Acquisition settings for a simulated FluCam. It passes the detector, 2 and 1024 to the generic
 * base and adds plain exposure, gain, dual-exposure and correction properties. Binning starts at 1
 * x 1, and the other values keep their type defaults until a caller sets them.
 */
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Omp.Interface.Interface;

namespace Rendario.Applications.Common.Omp.Offline
{
    internal class OfflineFluCamAcqParams : OfflineCameraAcqParams<IFluCamCameraDetector>, IFlucamAcqParams
    {
        public OfflineFluCamAcqParams(IFluCamCameraDetector fluCamCameraDetector) : base(fluCamCameraDetector, 2, 1024)
        {
        }

        public IFluCamDetector FluCamDetector
        {
            get
            {
                return ConcreteCameraDetector;
            }
        }

        public IResolution Binning { get; set; } = new Resolution(1, 1);

        public double ExposureTime { get; set; }

        public double Gain { get; set; }

        public bool DualExposure { get; set; }

        public double ExposureTime2nd { get; set; }

        public double DualExposureCorrection { get; set; }

        public FlucamCorrectionMode CorrectionMode { get; set; }
    }
}
