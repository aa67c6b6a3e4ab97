/*
 * Simulates a camera acquisition. AcquireImage checks the parameters and derives the binned image
 * size from the readout. AcquisitionHelper then builds a synthetic image of that size, and its
 * intensity is scaled by the exposure dose. AcquisitionState reads Acquiring only while that runs.
 * Insert and Retract change IsInserted only when the virtual Properties say the camera is
 * insertable. Derived cameras pass their identity to the constructor and may override the
 * properties, the default parameters and the acquisition itself.
 */
using System;
using System.Drawing;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Imaging;

namespace Rendario.Applications.Common.Omp.Offline
{
    /// <summary>
    /// Base of the offline cameras. An image is the synthetic specimen at the readout's size
    /// (area divided by binning) with the dose of the exposure: its grey levels grow with the
    /// exposure time and with the binned pixel area.
    /// </summary>
    internal abstract class OfflineCameraBase : OmpBaseOffline, ICameraDetector
    {
        protected OfflineCameraBase(string name, Detector id, string commercialName)
        {
            Name = name;
            Id = id;
            CommercialName = commercialName;
        }

        public Detector Id { get; }

        public DetectorType Type => DetectorType.Camera;

        public string Name { get; }

        public string CommercialName { get; }

        public CameraAcquisitionState AcquisitionState { get; protected set; }

        /// <summary>
        /// Each read returns a new properties object. A derived camera overrides this to change
        /// whether it is insertable, and CheckInsertable reads it on every Insert and Retract.
        /// </summary>
        public virtual ICameraProperties Properties => new OfflineCameraProperties();

        public bool IsInserted { get; private set; }

        public virtual CameraLocation Location => CameraLocation.Column;

        public virtual bool SupportsCompression => false;

        public virtual bool IsAlignIntegratedImageSupported => false;

        public virtual ICameraAcqParams GetDefaultAcqParams()
        {
            // These are the same binning 4 and size 4096 that OfflineCetaAcqParams passes; a
            // camera with another sensor overrides this method.
            return new OfflineCameraAcqParams<ICameraDetector>(this, 4, 4096);
        }

        /// <summary>
        /// Refuses an exposure that is not positive, an area outside the sensor and a binning that
        /// leaves no pixel.
        /// </summary>
        public virtual RawImageResult AcquireImage(ICameraAcqParams acqParams)
        {
            var exposureTime = acqParams.Exposure.ExposureTime;
            // The negated comparison refuses zero and negatives; for a floating-point time it also
            // refuses NaN, since every comparison with NaN is false.
            if (!(exposureTime > 0))
            {
                throw new ArgumentOutOfRangeException(nameof(acqParams), exposureTime, "The exposure time must be positive.");
            }
            var readout = acqParams.Readout;
            if (readout.Area.IsEmpty || !readout.MaxArea.Contains(readout.Area))
            {
                throw new ArgumentOutOfRangeException(nameof(acqParams), readout.Area, $"The readout area must lie within the sensor {readout.MaxArea}.");
            }
            // A binning of 0 counts as 1, and integer division drops leftover pixels. For example,
            // a 4096 x 4096 area at binning 4 gives 1024 x 1024, and a width of 10 at binning 4
            // gives 2.
            var size = new Size(readout.Area.Width / (int)Math.Max(1, readout.Binning.X), readout.Area.Height / (int)Math.Max(1, readout.Binning.Y));
            if (size.Width < 1 || size.Height < 1)
            {
                throw new ArgumentOutOfRangeException(nameof(acqParams), readout.Binning, "The binning leaves no pixel of the readout area.");
            }

            // The previous state is restored in the finally block, so an exception during image
            // creation never leaves the camera reporting Acquiring.
            var previousState = AcquisitionState;
            AcquisitionState = CameraAcquisitionState.Acquiring;
            try
            {
                var helper = new AcquisitionHelper();
                RawImage image = helper.CreateFakeImage(size);
                // The dose is the exposure times the binned pixel area: 0.5 s at binning 4 x 4
                // scales the image by 8.
                helper.ScaleIntensity(ref image, exposureTime * Math.Max(1, readout.Binning.X) * Math.Max(1, readout.Binning.Y));
                Log.Developer2.Information("AcquireImage", "{0}: {1} x {2} pixels, {3} s.", Name, size.Width, size.Height, exposureTime);
                return new RawImageResult(image);
            }
            finally
            {
                AcquisitionState = previousState;
            }
        }

        public virtual void Insert()
        {
            // The check runs before the assignment, so on a camera that is not insertable
            // IsInserted keeps its value and the exception reaches the caller.
            CheckInsertable();
            IsInserted = true;
        }

        public virtual void Retract()
        {
            CheckInsertable();
            IsInserted = false;
        }

        private void CheckInsertable()
        {
            if (!Properties.Insertable)
            {
                throw new CameraDetectorException($"{Name} cannot be inserted or retracted.");
            }
        }
    }
}
