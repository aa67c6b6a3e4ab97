using System.Collections.Generic;

namespace Rendario.Applications.Common.Omp.Interface
{
    /// <summary>Image acquisition: the cameras that can acquire and the one in use.</summary>
    public interface IAcquisition
    {
        IList<ICameraDetector> AvailableCameras { get; }

        /// <summary>The camera in use, or null.</summary>
        ICameraDetector CurrentCamera { get; }

        /// <summary>The fluorescent-screen camera, or null when there is none.</summary>
        ICameraDetector FindFluCam();
    }
}
