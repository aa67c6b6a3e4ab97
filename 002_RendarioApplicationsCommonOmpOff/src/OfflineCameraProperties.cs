using Rendario.Applications.Common.Omp.Interface;

namespace Rendario.Applications.Common.Omp.Offline
{
    /// <summary>The fixed properties of an offline camera: it can be inserted and retracted.</summary>
    internal class OfflineCameraProperties : ICameraProperties
    {
        public virtual bool Insertable => true;
    }
}
