/*
 * Simulates a Falcon 3EC with 40 frames and 40 dose fractions. Because its CameraType is not
 * electron counting, the base reports no equidistant, EER or compression support, uses an
 * aligned-fraction multiplier of 6 and a dose-rate coefficient of 1.
 */
using Rendario.Applications.Common.Omp.Interface;

namespace Rendario.Applications.Common.Omp.Offline
{
	internal class OfflineFalconEcCamera : OfflineFalconECCameraBase 
	{
		public OfflineFalconEcCamera() : base("Falcon3-EC", "Falcon 3EC")
		{
		}

        public override FalconEcCameraDetectorType CameraType
        {
            get { return FalconEcCameraDetectorType.Falcon3EC; }
        }

        public override int NumberOfFrames
        {
            get { return 40; }
        }

        public override int MaximumNumberOfDoseFractions
        {
            get { return 40; }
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
