using System.Collections.Generic;
using System.Drawing;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.SharedObjects;

namespace Rendario.Applications.Common.Omp.Offline
{
    /// <summary>
    /// Acquisition settings of an offline camera: an exposure of one second and the readout of the
    /// square sensor of the given size at the given binning.
    /// </summary>
    internal class OfflineCameraAcqParams<TCameraDetector> : ICameraAcqParams
        where TCameraDetector : class, ICameraDetector
    {
        public OfflineCameraAcqParams(TCameraDetector cameraDetector, int binning, int sensorSize)
        {
            ConcreteCameraDetector = cameraDetector;
            Readout = new OfflineCameraReadoutParams(new Rectangle(0, 0, sensorSize, sensorSize), binning);
        }

        public TCameraDetector ConcreteCameraDetector { get; }

        public ICameraExposureParams Exposure { get; } = new OfflineCameraExposureParams { ExposureTime = 1.0 };

        public ICameraReadoutParams Readout { get; protected set; }

        /// <summary>Takes the exposure time and the binning (both ways) of the stored settings.</summary>
        public virtual void FromSharedAcquisition(SharedObjects.Acquisition acqusitionSettings)
        {
            Exposure.ExposureTime = acqusitionSettings.Camera.ExposureTime;
            var binning = (uint)acqusitionSettings.Camera.Binning;
            Readout.Binning = new Resolution(binning, binning);
        }

        public virtual SharedObjects.Acquisition ToSharedAcquisition()
        {
            return new SharedObjects.Acquisition
            {
                Camera = new CameraAcquisition
                {
                    Name = ConcreteCameraDetector.Name,
                    ExposureTime = Exposure.ExposureTime,
                    Binning = (int)Readout.Binning.X,
                    CameraSpecificInput = new Dictionary<string, object>(),
                },
            };
        }

        private class OfflineCameraExposureParams : ICameraExposureParams
        {
            public double ExposureTime { get; set; }
        }
    }
}
