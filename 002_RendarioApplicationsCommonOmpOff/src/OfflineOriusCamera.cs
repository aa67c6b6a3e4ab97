/*
 * Offline Orius camera that takes the image acquired by the shared offline base and post-processes
 * it in place with AcquisitionHelper. It first inverts the pixel values, then lowers the dynamic
 * range with the argument 10, in that order. Default acquisition parameters come from
 * OfflineOriusAcqParams.
 */
using Rendario.Imaging;
using Rendario.Applications.Common.Omp.Interface;
using TemApp.Core.Utilities.Logging;
using TemApp.Core.Utilities.Tasks;
using System.Security.Cryptography;
using Rendario.Applications.Common.Omp.Offline;

namespace Rendario.Applications.Common.Omp.Offline
{
    internal class OfflineOriusCamera : OfflineCameraBase
    {
        /// <summary>
        /// The same constant serves as both the camera name and the third base-constructor
        /// argument.
        /// </summary>
        public const string CameraName = "Orius";
        public OfflineOriusCamera()
            : base(CameraName, Detector.Orius, CameraName)
        {
        }

        public override ICameraAcqParams GetDefaultAcqParams()
        {
            return new OfflineOriusAcqParams(this);
        }

        public override RawImageResult AcquireImage(ICameraAcqParams acqParams)
        {
            var result  = base.AcquireImage(acqParams);
            var rawImage = result.RawImage;

            // The helper gets rawImage by ref, and result is returned afterwards, so the caller
            // sees the edits on the image object that result.RawImage refers to.
            AcquisitionHelper helper = new AcquisitionHelper();

            // Fake the Orius resulting pattern
            helper.InvertImage(ref rawImage);
            helper.DecreaseDynamicRange(ref rawImage, 10);

            return result;
        }
    }
}
