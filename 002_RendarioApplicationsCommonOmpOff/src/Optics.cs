using Rendario.Applications.Common.Omp.Interface;

namespace Rendario.Applications.Common.Omp.Offline
{
    /// <summary>Offline optics: the illumination and the projection of the column.</summary>
    internal class Optics : OmpBaseOffline, IOptics
    {
        public Optics(IIllumination illumination, IProjection projection)
        {
            Illumination = illumination;
            Projection = projection;
        }

        public IIllumination Illumination { get; }

        public IProjection Projection { get; }
    }
}
