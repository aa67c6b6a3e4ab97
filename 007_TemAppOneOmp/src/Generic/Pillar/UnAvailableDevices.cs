using Rendario.Applications.Common.Omp.Interface;

namespace TemApp.OneOmp.Generic.Pillar
{
    /// <summary>The beam stopper of a column that has none: retracted, and it cannot move.</summary>
    public sealed class UnAvailableBeamStopper : IBeamStopper
    {
        public static IBeamStopper Instance { get; } = new UnAvailableBeamStopper();

        private UnAvailableBeamStopper()
        {
        }

        public bool IsAvailable => false;

        public BeamStopperState State => BeamStopperState.Retracted;

        public void Insert() => throw new BeamStopperException("The beam stopper is not available.");

        public void Retract() => throw new BeamStopperException("The beam stopper is not available.");
    }

    /// <summary>The energy filter of a column that has none.</summary>
    public sealed class UnAvailableEnergyFilter : IEnergyFilter
    {
        public static IEnergyFilter Instance { get; } = new UnAvailableEnergyFilter();

        private UnAvailableEnergyFilter()
        {
        }

        public bool IsAvailable => false;

        public string Name => "None";
    }
}
