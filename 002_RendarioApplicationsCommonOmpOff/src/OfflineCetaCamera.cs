using System;
using System.Drawing;
using System.Threading;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Types;
using Rendario.Imaging;

namespace Rendario.Applications.Common.Omp.Offline
{
	internal class OfflineCetaCamera : OfflineCameraBase, ICetaCameraDetector 
	{
        private volatile bool _isAcquiring;
        private volatile bool _shouldAbort;
	    private RawImage _liveImage;

		public OfflineCetaCamera() : base("BM-Ceta", Rendario.Applications.Common.Omp.Interface.Detector.BM_Ceta, "Ceta 16M")
		{
		}
	    public override ICameraAcqParams GetDefaultAcqParams()
	    {
	        return new OfflineCetaAcqParams(this);
	    }

        public RawImage StartContinuousAcquisition(ICameraAcqParams acqParams, long integrationCount)
        {
            // Only one continuous acquisition at a time. The flag is cleared only when the worker
            // loop exits, so a start soon after a stop can still throw here.
            if (_isAcquiring)
            {
                throw new InvalidOperationException("Cannot start acquisition, continuous acquisition is already active.");
            }

            AcquisitionState = CameraAcquisitionState.ContinuousAcquisition;

            // The live image must exist before the worker starts, because the loop writes into it
            // and the caller gets this same instance back.
            CreateLiveImage(acqParams);

            // Clear the abort flag before setting the acquiring flag and queueing the worker, so a
            // stop left over from the last run does not end this one at once.
            _shouldAbort = false;
            _isAcquiring = true;

            ThreadPool.QueueUserWorkItem(c =>
                {
                    // Each loop pass waits one exposure time. For example, an exposure of 0.5
                    // gives about two live-image updates per second.
                    ContinuousAcquisitionLoop(TimeSpan.FromSeconds(acqParams.Exposure.ExposureTime));
                });

            return _liveImage;
        }

        public void StopContinuousAcquisition()
        {
            // This only asks the loop to stop. The loop sees it after its current sleep, so the
            // camera returns to idle up to one frame time later.
            _shouldAbort = true;
        }

        public void ReviseParametersForContinuousAcquisition(ICetaAcqParams acqParameters)
        {
        }

        /// <summary>
        /// Runs on a thread-pool thread. The finally block resets the state even if an update
        /// throws, so a failed loop does not leave the camera marked as acquiring.
        /// </summary>
        private void ContinuousAcquisitionLoop(TimeSpan frameTime)
	    {
            try
            {
                while (!_shouldAbort)
                {
                    Thread.Sleep(frameTime);
                    UpdateLiveImage();
                }
            }
            finally
            {
                _isAcquiring = false;
                AcquisitionState = CameraAcquisitionState.Idle;
            }
        }

        private void CreateLiveImage(ICameraAcqParams acqParams)
        {
            // The image size is the full sensor area divided by binning. For example, 4096 x 4096
            // with binning 2 gives a 2048 x 2048 image.
            int width = acqParams.Readout.MaxArea.Width / (int)acqParams.Readout.Binning.X;
            int height = acqParams.Readout.MaxArea.Height / (int)acqParams.Readout.Binning.Y;
            AcquisitionHelper helper = new AcquisitionHelper();
			_liveImage = helper.CreateFakeImage(new Size(width, height));
        }

        /// <summary>
        /// Only 16-bit and 8-bit mono images are changed. Any other format keeps its first fake
        /// content.
        /// </summary>
        private void UpdateLiveImage()
        {
            if (Is16BitGray(_liveImage))
            {
                AddRandomPixels16Bit(_liveImage, 10000);
            }

            if (Is8BitGray(_liveImage))
            {
                AddRandomPixels8Bit(_liveImage, 10000);
            }
        }

        /// <summary>
        /// Determines whether the image is 16bit Mono format.
        /// </summary>
        /// <param name="image">The image.</param>
        /// <returns>True if the given image is 16bit Mono format.</returns>
        private static bool Is16BitGray(RawImage image)
        {
            return image.Descriptor.Encoding == (RawImage.Encoding)DataEncodingEnum.Mono_T &&
                   image.Descriptor.Bits == 16;
        }

        /// <summary>
        /// Determines whether the image is 8bit Mono format.
        /// </summary>
        /// <param name="image">The image.</param>
        /// <returns>True if the given image is 8bit Mono format.</returns>
        private static bool Is8BitGray(RawImage image)
        {
            return image.Descriptor.Encoding == (RawImage.Encoding)DataEncodingEnum.Mono_T &&
                   image.Descriptor.Bits == 8;
        }

        /// <summary>
        ///  Changes a certain number of random pixels in the given image.
        /// </summary>
        /// <param name="image">The image.</param>
        /// <param name="numberOfPixelsToUpdate">The number of pixels to update.</param>
        private void AddRandomPixels16Bit(RawImage image, int numberOfPixelsToUpdate)
        {
            var rand = new Random();

            using (var imageBuffer = image.GetWriteAccess<ushort>())
            {
                //update the image buffer with the new random pixels
                for (int i = 0; i < numberOfPixelsToUpdate; i++)
                {
                    int x = rand.Next(_liveImage.Size.Width);
                    int y = rand.Next(_liveImage.Size.Height);
                    // Each chosen pixel becomes either 0 or 65535, which gives salt-and-pepper
                    // noise.
                    var randumPixelValue = (ushort)(rand.Next(0, 2) * ushort.MaxValue);

                    imageBuffer[y, x] = randumPixelValue;
                }

                // Marks the buffer as changed before the write access is disposed.
                imageBuffer.Invalidate();
            }
        }

        /// <summary>
        ///  Changes a certain number of random pixels in the given image.
        /// </summary>
        /// <param name="image">The image.</param>
        /// <param name="numberOfPixelsToUpdate">The number of pixels to update.</param>
        private void AddRandomPixels8Bit(RawImage image, int numberOfPixelsToUpdate)
        {
            var rand = new Random();

            using (var imageBuffer = image.GetWriteAccess<byte>())
            {
                //update the image buffer with the new random pixels
                for (int i = 0; i < numberOfPixelsToUpdate; i++)
                {
                    int x = rand.Next(_liveImage.Size.Width);
                    int y = rand.Next(_liveImage.Size.Height);
                    // The values run from 0 to 254, because the upper bound of Next is exclusive.
                    var randumPixelValue = (byte)rand.Next(255);

                    imageBuffer[y, x] = randumPixelValue;
                }

                imageBuffer.Invalidate();
            }
        }
    }
}
