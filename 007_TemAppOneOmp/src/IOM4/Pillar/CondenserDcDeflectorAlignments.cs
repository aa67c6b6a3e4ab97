/*
 * Maps the condenser DC deflector alignment values between platform vectors and COM coordinates.
 * Tilt, Shift and TiltOffset go through the condenser interface held by the base class. The pivot
 * points and the lower correction go through a separate IDcDeflectorAlignments3 interface, which
 * the constructor casts once from the condenser's DcDeflectorAlignments. Every setter converts the
 * vector to a disposable COM coordinate and disposes it once the value is assigned.
 */
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Types;
using Rendario.Common.gen;

using IomOpticsAlignmentsRCW;

using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Base;
using TemApp.OneOmp.Extensions;
using TemApp.OneOmp.Interfaces;

namespace TemApp.OneOmp.IOM4.Pillar
{
    public class CondenserDcDeflectorAlignments : CondenserDcDeflectorAlignmentsBase<ICondenserDcDeflectorAlignments3>
    {
        protected IomOpticsAlignmentsRCW.IDcDeflectorAlignments3 IOMIDcDeflectorAlignments3 { get; }

        /// <summary>
        /// Tilt and TiltOffset read and write the same COM TiltOffset field, so a write through
        /// either one is seen by both.
        /// </summary>
        protected override IVector Tilt
        {
            get => IOMCondenserDcDeflectorAlignments.TiltOffset.ToVector();

            set
            {
                // The coordinate wrapper only has to live for the COM assignment; the using block
                // disposes it right after, and every setter in this class follows this pattern.
                using (var coordinate = value.ToCoordinateFloat())
                {
                    IOMCondenserDcDeflectorAlignments.TiltOffset = coordinate.Object;
                }
            }
        }

        protected override IVector Shift
        {
            get => IOMCondenserDcDeflectorAlignments.ShiftOffset.ToVector();

            set
            {
                using (var coordinate = value.ToCoordinateFloat())
                {
                    IOMCondenserDcDeflectorAlignments.ShiftOffset = coordinate.Object;
                }
            }
        }

        /// <summary>
        /// The pivot points and lower correction use the IDcDeflectorAlignments3 interface cached
        /// in the constructor, not the condenser interface used by Tilt and Shift.
        /// </summary>
        protected override IVector TiltPivotPoint
        {
            get => IOMIDcDeflectorAlignments3.TiltPivotPoint.ToVector();

            set
            {
                using (var coordinate = value.ToCoordinateFloat())
                {
                    IOMIDcDeflectorAlignments3.TiltPivotPoint = coordinate.Object;
                }
            }
        }

        protected override IVector ShiftPivotPoint
        {
            get => IOMIDcDeflectorAlignments3.ShiftPivotPoint.ToVector();

            set
            {
                using (var coordinate = value.ToCoordinateFloat())
                {
                    IOMIDcDeflectorAlignments3.ShiftPivotPoint = coordinate.Object;
                }
            }
        }

        protected override IVector LowerCorrection
        {
            get => IOMIDcDeflectorAlignments3.LowerCorrection.ToVector();

            set
            {
                using (var coordinate = value.ToCoordinateFloat())
                {
                    IOMIDcDeflectorAlignments3.LowerCorrection = coordinate.Object;
                }
            }
        }

        protected override IVector TiltOffset
        {
            get => IOMCondenserDcDeflectorAlignments.TiltOffset.ToVector();

            set
            {
                using (var coordinate = value.ToCoordinateFloat())
                {
                    IOMCondenserDcDeflectorAlignments.TiltOffset = coordinate.Object;
                }
            }
        }

        public CondenserDcDeflectorAlignments(
            IDisposeStack disposeStack, IPlatformAccess platformAccess, IInstrument instrument, IomOpticsAlignmentsRCW.ICondenserDcDeflectorAlignments3 iomCondenserDcDeflectorAlignments)
            : base(disposeStack, platformAccess, instrument, iomCondenserDcDeflectorAlignments)
        {
            // Cast once and kept for the object's lifetime, so the pivot point and lower
            // correction properties do not repeat the As call on every access.
            IOMIDcDeflectorAlignments3 = IOMCondenserDcDeflectorAlignments.DcDeflectorAlignments.As<IomOpticsAlignmentsRCW.IDcDeflectorAlignments3>();
        }
    }
}
