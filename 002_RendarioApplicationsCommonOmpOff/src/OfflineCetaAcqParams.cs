using Rendario.Applications.Common.Omp.Interface;

namespace Rendario.Applications.Common.Omp.Offline
{
    /// <summary>Acquisition settings of the offline Ceta: its 4096 x 4096 sensor at binning 4.</summary>
    internal class OfflineCetaAcqParams : OfflineCameraAcqParams<ICetaCameraDetector>, ICetaAcqParams
    {
        public OfflineCetaAcqParams(ICetaCameraDetector cameraDetector) : base(cameraDetector, 4, 4096)
        {
        }
    }
}
