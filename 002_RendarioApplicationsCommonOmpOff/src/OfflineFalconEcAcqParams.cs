/*
 * Falcon-specific acquisition settings that take all their behaviour from
 * OfflineDirectDetectionAcqParams. The detector type is fixed to IFalconECCameraDetector, so
 * FalconECCameraDetector returns the detector without a cast.
 */
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Omp.Interface.Interface;

namespace Rendario.Applications.Common.Omp.Offline
{
    internal class OfflineFalconEcAcqParams : OfflineDirectDetectionAcqParams < Rendario.Applications.Common.Omp.Interface.IFalconECCameraDetector >,
                                               Rendario.Applications.Common.Omp.Interface.Interface.IFalconECAcqParams
	{
        public IFalconECCameraDetector FalconECCameraDetector
        {
            get
            {
                return ConcreteCameraDetector;
            }
        }

        public OfflineFalconEcAcqParams(IFalconECCameraDetector cameraDetector) : base(cameraDetector)
        {
        }
    }
}
