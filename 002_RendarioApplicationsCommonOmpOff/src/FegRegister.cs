using Rendario.Applications.Common.Omp.Interface;

namespace Rendario.Applications.Common.Omp.Offline
{
    /// <summary>Offline FEG registers: none are stored.</summary>
    internal class FegRegister : OmpBaseOffline, IFegRegister
    {
    }
}
