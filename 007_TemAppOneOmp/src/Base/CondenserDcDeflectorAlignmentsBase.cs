/*
 * Holds what every condenser DC deflector alignment implementation needs: the platform access, the
 * instrument and the server's alignments object, each checked with ThrowWhenNull when the object
 * is built. Subclasses implement the six vector alignments as protected abstract properties.
 */
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Types;
using TemApp.Core.Utilities.Dispose;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Interfaces;

namespace TemApp.OneOmp.Base
{
    /// <summary>Base of the condenser DC deflector alignment implementations.</summary>
    /// <typeparam name="TIOMICondenserDcDeflectorAlignments">The server's condenser DC deflector alignments interface.</typeparam>
    public abstract class CondenserDcDeflectorAlignmentsBase<TIOMICondenserDcDeflectorAlignments> : DisposableObjectBase, ICondenserDcDeflectorAlignments
        where TIOMICondenserDcDeflectorAlignments : class
    {
        /// <summary>
        /// Unlike ColumnBase, this constructor takes platformAccess before instrument, so callers
        /// that build both must not copy the argument order from one to the other.
        /// </summary>
        protected CondenserDcDeflectorAlignmentsBase(IDisposeStack disposeStack, IPlatformAccess platformAccess, IInstrument instrument, TIOMICondenserDcDeflectorAlignments iomCondenserDcDeflectorAlignments)
            : base(disposeStack)
        {
            PlatformAccess = platformAccess.ThrowWhenNull(nameof(platformAccess));
            Instrument = instrument.ThrowWhenNull(nameof(instrument));
            IOMCondenserDcDeflectorAlignments = iomCondenserDcDeflectorAlignments.ThrowWhenNull(nameof(iomCondenserDcDeflectorAlignments));
        }

        protected IPlatformAccess PlatformAccess { get; }

        protected IInstrument Instrument { get; }

        protected TIOMICondenserDcDeflectorAlignments IOMCondenserDcDeflectorAlignments { get; }

        /// <summary>
        /// Each vector is read and set as a whole IVector; none of these properties has a Try
        /// wrapper in this class.
        /// </summary>
        protected abstract IVector Tilt { get; set; }

        protected abstract IVector Shift { get; set; }

        protected abstract IVector TiltPivotPoint { get; set; }

        protected abstract IVector ShiftPivotPoint { get; set; }

        protected abstract IVector LowerCorrection { get; set; }

        protected abstract IVector TiltOffset { get; set; }
    }
}
