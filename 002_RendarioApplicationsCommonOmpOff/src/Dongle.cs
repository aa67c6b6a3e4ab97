/*
 * Reports that neither a factory dongle nor a service dongle is present; both methods always
 * return false.
 */
using Rendario.Applications.Common.Omp.Interface;
namespace Rendario.Applications.Common.Omp.Offline
{
    internal class Dongle : OmpBaseOffline, IDongle
    {
        public bool IsFactoryDonglePresent()
        {
            var isFactoryDonglePresent = false;
            return isFactoryDonglePresent;
        }

        public bool IsServiceDonglePresent()
        {
            var isServiceDonglePresent = false;
            return isServiceDonglePresent;
        }
    }
}
