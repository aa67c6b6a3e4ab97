/*
 * Default acquisition parameters for the offline Orius camera. They pass the base values 4 and
 * 4096 and set a readout rectangle of 2048 by 2048 at the origin with bin factor 8.
 */
using Rendario.Applications.Common.Omp.Interface;
using System.Drawing;

namespace Rendario.Applications.Common.Omp.Offline
{
    internal class OfflineOriusAcqParams : OfflineCameraAcqParams<ICameraDetector>
    {
        public OfflineOriusAcqParams(ICameraDetector cameraDetector)
            : base(cameraDetector, 4, 4096)
        {
            Readout = new OfflineCameraReadoutParams(new Rectangle(0,0,2048,2048),binFactor:8);
        }
    }
}
