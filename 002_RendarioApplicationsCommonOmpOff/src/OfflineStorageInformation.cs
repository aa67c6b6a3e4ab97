using Rendario.Applications.Common.Omp.Interface;

namespace Rendario.Applications.Common.Omp.Offline
{
    /// <summary>Offline storage information: the offline instrument stores no data of its own.</summary>
    internal class OfflineStorageInformation : IStorageInformation
    {
    }
}
