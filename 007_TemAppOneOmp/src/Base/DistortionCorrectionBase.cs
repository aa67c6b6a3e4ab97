/*
 * Holds the platform, instrument and server optics handles for projector distortion correction
 * implementations. It declares the distortion vectors, the correction collection and the
 * stigmator-to-stigmator matrix as read/write members that derived classes supply.
 */
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Types;
using Rendario.Common.gen;
using TemApp.Core.Utilities.Dispose;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Interfaces;

namespace TemApp.OneOmp.Base
{
    /// <summary>Base of the projector distortion correction implementations.</summary>
    /// <typeparam name="TIOMIOptics">The server's optics interface.</typeparam>
    public abstract class DistortionCorrectionBase<TIOMIOptics> : DisposableObjectBase, IDistortionCorrection where TIOMIOptics : class
    {
        /// <summary>
        /// Each handle is checked with ThrowWhenNull before it is stored, so derived classes never
        /// see a null one.
        /// </summary>
        protected DistortionCorrectionBase(IDisposeStack disposeStack, IPlatformAccess platformAccess, IInstrument instrument, TIOMIOptics iomOptics)
            : base(disposeStack)
        {
            PlatformAccess = platformAccess.ThrowWhenNull(nameof(platformAccess));
            Instrument = instrument.ThrowWhenNull(nameof(instrument));
            IOMOptics = iomOptics.ThrowWhenNull(nameof(iomOptics));
        }

        protected IPlatformAccess PlatformAccess { get; }

        protected IInstrument Instrument { get; }

        protected TIOMIOptics IOMOptics { get; }

        protected abstract Vector Distortion { get; set; }

        protected abstract Vector DistortionCorrect { get; set; }

        protected abstract VectorCollection DistortionCorrectionCollection { get; set; }

        protected abstract TransformationMatrix2D StigToStig { get; set; }
    }
}
