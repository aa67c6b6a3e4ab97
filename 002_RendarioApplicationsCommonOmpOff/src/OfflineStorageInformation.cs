using System.IO;
using Rendario.Applications.Common.Omp.Interface;

namespace Rendario.Applications.Common.Omp.Offline
{
    /// <summary>Offline storage information: the offline instrument stores no data of its own, so data goes to the temporary folder.</summary>
    internal class OfflineStorageInformation : IStorageInformation
    {
        public string RootStoragePath => Path.GetTempPath();
    }
}
