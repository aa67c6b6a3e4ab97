/*
 * Holds acquisition settings for a simulated Ceta-F detector, passing the detector, 4 and 4096 to
 * the generic base and deriving the frame count from the exposure time at a fixed 0.04 s per
 * frame.
 */
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Omp.Interface.Interface;

namespace Rendario.Applications.Common.Omp.Offline
{
    internal class OfflineCetaFAcqParams : OfflineCameraAcqParams<ICetaFCameraDetector>, ICetaFAcqParams
    {
        public IFractionationType FractionationType { get; set; }

        public IImageStorageParameters FractionStorageParameters { get; set; }

        public IImageStorageParameters IntegratedImageStorageParameters { get; set; }

        public int NumberOfFrames
        {
            // Division runs in decimal, so exact multiples stay exact: 1.0 s gives 25 frames,
            // while 0.1 s gives 2.5, which the int cast truncates to 2; exposures under 0.04 s
            // give 0.
            get { return (int) ((decimal) Exposure.ExposureTime/0.04m); }
        }

        public bool AlignIntegratedImage { get; set; }

        public ICetaFCameraDetector CetaFCameraDetector
        {
            get { return ConcreteCameraDetector; }
        }

        public OfflineCetaFAcqParams(ICetaFCameraDetector cameraDetector) : base(cameraDetector, 4, 4096)
        {
        }

        public int GetNumberOfFrames()
        {
            return NumberOfFrames;
        }
    }
}
