using Rendario.Applications.Common.Omp.Interface;
using Rendario.SharedObjects;

namespace Rendario.Applications.Common.Omp.Offline
{
    /// <summary>Offline stage: it rests at the origin and holds the offline specimen holder.</summary>
    internal class Stage : OmpBaseOffline, IStage
    {
        public StagePosition Position { get; } = new StagePosition();

        public ISpecimenHolderLoading SpecimenHolderLoading { get; } = new SpecimenHolderLoading();
    }
}
