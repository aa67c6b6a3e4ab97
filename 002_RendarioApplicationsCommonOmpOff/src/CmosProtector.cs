/*
 * Reports the CMOS protector state as Unknown on every call and has no other behaviour.
 */
using Rendario.Applications.Common.Omp.Interface;
namespace Rendario.Applications.Common.Omp.Offline
{
    internal class CmosProtector : OmpBaseOffline, ICmosProtector
    {
        public CmosProtectorState GetState()
        {
            return CmosProtectorState.Unknown;
        }
    }
}
