using Rendario.Applications.Common.Omp.Interface;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Base;
using TemApp.OneOmp.Interfaces;

namespace TemApp.OneOmp.IOM4.Pillar
{
    /// <summary>
    /// The beam stopper of the IOM4 column: it is available while the server knows its state, and
    /// counts as inserted only once fully in.
    /// </summary>
    public class BeamStopper : BeamStopperBase<IomOpticsRCW.IBeamStopper>
    {
        public BeamStopper(IDisposeStack disposeStack, IPlatformAccess platformAccess, IInstrument instrument, IomOpticsRCW.IBeamStopper iomBeamStopper)
            : base(disposeStack, platformAccess, instrument, iomBeamStopper)
        {
        }

        protected override BeamStopperState State =>
            IOMBeamStopper.State == IomOpticsRCW.enBeamStopperState.enBeamStopperState_Inserted ? BeamStopperState.Inserted : BeamStopperState.Retracted;

        protected override bool IsAvailable => IOMBeamStopper.State != IomOpticsRCW.enBeamStopperState.enBeamStopperState_Unknown;

        protected override void Insert() => IOMBeamStopper.Insert();

        protected override void Retract() => IOMBeamStopper.Retract();
    }
}
