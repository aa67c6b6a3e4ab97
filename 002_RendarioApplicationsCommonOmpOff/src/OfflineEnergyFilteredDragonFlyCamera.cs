/*
 * Simulates the same camera as OfflineDragonFlyCamera, but named EF-DragonFly and reporting its
 * location as the energy filter; every other setting is inherited unchanged.
 */
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Omp.Interface.Interface;
using Rendario.Imaging;
using Rendario.SharedObjects;
 
namespace Rendario.Applications.Common.Omp.Offline
{
    internal class OfflineEnergyFilteredDragonFlyCamera : OfflineDragonFlyCamera
    {
        public OfflineEnergyFilteredDragonFlyCamera()
            : base("EF-DragonFly", "Falcon 4"){
        }

        public override CameraLocation Location
        {
            get { return CameraLocation.EnergyFilter; }
        }
    }
}
