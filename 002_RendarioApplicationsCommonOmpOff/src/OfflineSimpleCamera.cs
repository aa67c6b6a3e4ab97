/*
 * Generic offline camera that adds nothing to the shared base. The caller supplies the detector id
 * and one name, which is passed for both name arguments of the base.
 */
using TemApp.Core.Utilities.Logging;
using TemApp.Core.Utilities.Tasks;
using System.Security.Cryptography;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Omp.Interface.SampleLoading;
using Rendario.Imaging;

namespace Rendario.Applications.Common.Omp.Offline
{
    internal class OfflineSimpleCamera : OfflineCameraBase
    {
        public OfflineSimpleCamera(string name, Detector detectorId) : base(name, detectorId, name)
        {
        }
    }
}
