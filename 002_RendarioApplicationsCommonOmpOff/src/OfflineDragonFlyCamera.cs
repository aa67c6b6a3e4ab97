/*
 * Simulates an electron-counting Falcon-type camera by fixing the abstract members of
 * OfflineFalconECCameraBase: 35 frames and at most 35 dose fractions. Linear mode and
 * integrated-image alignment are both reported as supported.
 */
using Rendario.SharedObjects;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Omp.Interface.Interface;
using Rendario.Imaging;
using FalconEcCameraDetectorType = Rendario.Applications.Common.Omp.Interface.FalconEcCameraDetectorType;

namespace Rendario.Applications.Common.Omp.Offline
{
    internal class OfflineDragonFlyCamera : OfflineFalconECCameraBase
    {
        public OfflineDragonFlyCamera()
            : base("BM-DragonFly", "Falcon 4")
        {
        }

        /// <summary>
        /// Lets subclasses such as OfflineEnergyFilteredDragonFlyCamera reuse these settings under
        /// a different name.
        /// </summary>
        public OfflineDragonFlyCamera(string name, string commercialName)
            : base(name, commercialName)
        {
        }

        public override FalconEcCameraDetectorType CameraType
        {
            // Choosing ElectronCounting turns on the base class's equidistant, EER and compression
            // support, a multiplier of 1 for aligned fractions and the configurable dose-rate
            // coefficient.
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
