using Rendario.Applications.Common.Omp.Interface;

namespace Rendario.Applications.Common.Omp.Offline
{
    /// <summary>A specimen holder of a type; its name is the type's.</summary>
    internal class SpecimenHolder : ISpecimenHolder
    {
        public SpecimenHolder(Holder type)
        {
            Type = type;
        }

        public Holder Type { get; }

        public string Name => Type.ToString();
    }
}
