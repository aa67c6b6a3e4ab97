/*
 * Feeds the base class's AC deflector alignment members from the server object handed to the
 * constructor. That object is recast to IBeamAcDeflectorAlignments3 on every read, so no alignment
 * value is held here between calls. The two points go through ToPointD(true), the scalars pass
 * straight through, and gun crossover is the only value written back.
 */
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Types;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Base;
using TemApp.OneOmp.Extensions;
using TemApp.OneOmp.Interfaces;

namespace TemApp.OneOmp.IOM4.Pillar
{
    /// <summary>
    /// The alignments of the beam's AC deflector, read from the deflector's alignments object (cast
    /// to IBeamAcDeflectorAlignments3). Its hardware correction has no members the server declares,
    /// so it is handed on as it is.
    /// </summary>
    public class BeamAcDeflectorAlignments : BeamAcDeflectorAlignmentsBase<IomOpticsRCW.IOptics3, object>
    {
        public BeamAcDeflectorAlignments(IDisposeStack disposeStack, IPlatformAccess platformAccess, IInstrument instrument, IomOpticsRCW.IOptics3 iomOptics, object iomBeamAcDeflectorAlignments)
            : base(disposeStack, platformAccess, instrument, iomOptics, iomBeamAcDeflectorAlignments)
        {
        }

        /// <summary>
        /// Recast on every access rather than stored. When the object does not come through as
        /// IBeamAcDeflectorAlignments3, ThrowWhenNull throws with the given name, so every member
        /// below fails the same way.
        /// </summary>
        private IomOpticsAlignmentsRCW.IBeamAcDeflectorAlignments3 Alignments =>
            IOMBeamAcDeflectorAlignments.As<IomOpticsAlignmentsRCW.IBeamAcDeflectorAlignments3>().ThrowWhenNull("IOMIBeamAcDeflectorAlignments3");

        /// <summary>
        /// A new wrapper is made on each read around the server's hardware correction object.
        /// </summary>
        protected override IAcDeflectorHardwareCorrection HardwareCorrection => new AcDeflectorHardwareCorrection(Alignments.HardwareCorrection);

        protected override PointD LowerCorrection => Alignments.LowerCorrection.ToPointD(true);

        protected override PointD ShiftPivotPoint => Alignments.ShiftPivotPoint.ToPointD(true);

        protected override double ScanRotationCorrection => Alignments.ScanRotationCorrection;

        protected override double UpperAngleXy => Alignments.UpperAngleXY;

        protected override double UpperSensitivityRatioXy => Alignments.UpperSensitivityRatioXY;

        protected override double IntensityList => Alignments.IntensityList;

        protected override double GunCrossOver
        {
            get => Alignments.GunCrossOver;
            // The only alignment written back; the value goes straight to the server object.
            set => Alignments.GunCrossOver = value;
        }

        protected override double FocusCorrection => Alignments.FocusCorrection;

        /// <summary>The server's hardware correction object.</summary>
        private sealed class AcDeflectorHardwareCorrection : IAcDeflectorHardwareCorrection
        {
            public AcDeflectorHardwareCorrection(object iomHardwareCorrection)
            {
            }
        }
    }
}
