using Rendario.Applications.Common.Omp.Interface;

namespace Rendario.Applications.Common.Omp.Offline
{
    /// <summary>Offline field emission gun.</summary>
    internal class FieldEmissionSource : OmpBaseOffline, IFieldEmissionSource
    {
    }
}
