/*
 * Simulates a Falcon 4i by fixing the abstract members of OfflineFalconECCameraBase to electron
 * counting, with 35 frames and 35 dose fractions. Linear mode and integrated-image alignment are
 * reported as supported.
 */
using Rendario.SharedObjects;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Omp.Interface.Interface;
using Rendario.Imaging;
using FalconEcCameraDetectorType = Rendario.Applications.Common.Omp.Interface.FalconEcCameraDetectorType;

namespace Rendario.Applications.Common.Omp.Offline
{
    internal class OfflineFalcon4iCamera : OfflineFalconECCameraBase
    {
        public OfflineFalcon4iCamera()
            : base("Falcon4i", "Falcon 4i")
        {
        }

        public override FalconEcCameraDetectorType CameraType
        {
            // Electron counting makes the base report EER fractionation and compression as
            // supported and read its dose-rate coefficient from app settings.
            get { return FalconEcCameraDetectorType.ElectronCounting; }
        }

        public override int NumberOfFrames
        {
            get { return 35; }
        }

        public override int MaximumNumberOfDoseFractions
        {
            get { return 35; }
        }

        public override bool IsLinearModeSupported
        {
            get
            {
                return true;
            }
        }

        public override bool IsAlignIntegratedImageSupported
        {
            get
            {
                return true;
            }
        }
    }
}
