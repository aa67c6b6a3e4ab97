using Rendario.Applications.Common.Omp.Base;

namespace Rendario.Applications.Common.Omp.Offline
{
    /// <summary>The instrument layer's settings of the offline instrument, kept apart from the live instrument's.</summary>
    internal class OmpConfiguration : OmpConfigurationBase
    {
        public OmpConfiguration() : base("OfflineOmpConfiguration.xml")
        {
        }
    }
}
