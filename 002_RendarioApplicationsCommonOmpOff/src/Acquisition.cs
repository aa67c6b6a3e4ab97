using System;
using System.Collections.Generic;
using System.Linq;
using Rendario.Applications.Common.Omp.Interface;

namespace Rendario.Applications.Common.Omp.Offline
{
    /// <summary>
    /// Offline acquisition: the cameras named in the offline configuration, each built as the
    /// offline model of that camera (a name without a model becomes a simple camera), and the
    /// configured current camera. The offline instrument always has a fluorescent-screen camera.
    /// </summary>
    internal class Acquisition : OmpBaseOffline, IAcquisition
    {
        private static readonly Dictionary<string, Func<ICameraDetector>> _cameraModels =
            new Dictionary<string, Func<ICameraDetector>>(StringComparer.InvariantCultureIgnoreCase)
            {
                ["BM-Ceta"] = () => new OfflineCetaCamera(),
                ["BM-CetaF"] = () => new OfflineCetaFCamera(),
                ["Falcon3-EC"] = () => new OfflineFalconEcCamera(),
                ["BM-DragonFly"] = () => new OfflineDragonFlyCamera(),
                ["EF-DragonFly"] = () => new OfflineEnergyFilteredDragonFlyCamera(),
                ["Falcon4i"] = () => new OfflineFalcon4iCamera(),
                [OfflineOriusCamera.CameraName] = () => new OfflineOriusCamera(),
                ["Flucam"] = () => new OfflineFluCamCamera(),
            };

        private readonly ICameraDetector _fluCam;

        /// <param name="scanningResolutions">The scan sizes of the instrument (the same as its scan's); cameras do not scan.</param>
        public Acquisition(IResolution[] scanningResolutions)
        {
            AvailableCameras = OfflineConfiguration.AvailableCameras
                .Select(name => _cameraModels.TryGetValue(name, out var create)
                    ? create()
                    : new OfflineSimpleCamera(name, Detector.BM_Ceta))
                .ToList();
            CurrentCamera = AvailableCameras.FirstOrDefault(c =>
                string.Equals(c.Name, OfflineConfiguration.InitialCurrentCamera, StringComparison.InvariantCultureIgnoreCase));
            _fluCam = AvailableCameras.FirstOrDefault(c => c is IFluCamDetector) ?? new OfflineFluCamCamera();
        }

        public IList<ICameraDetector> AvailableCameras { get; }

        public ICameraDetector CurrentCamera { get; }

        public ICameraDetector FindFluCam()
        {
            return _fluCam;
        }
    }
}
