using Rendario.Applications.Common.Omp.Interface;
using TemApp.Core.Utilities.CacheableObjects;
using TemApp.Core.Utilities.Dispose;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Interfaces;
using TemApp.OneOmp.IOM4;

namespace TemApp.OneOmp.Base
{
    /// <summary>
    /// Abstract class that implement IBeamStopper and forwards calls to IOM
    /// </summary>
    /// <typeparam name="TIOMIBeamStopper">Generic type representing a IOM IBeamStopper</typeparam>
    public abstract class BeamStopperBase<TIOMIBeamStopper> : DisposableObjectBase, IBeamStopper where TIOMIBeamStopper : class
    {
        #region Construction
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="disposeStack">The dispose stack</param>
        /// <param name="platformAccess">The platform access</param>
        /// <param name="instrument">The instrument</param>
        /// <param name="iomBeamStopper">The IOM interface corresponding to the beam stopper</param>
        protected BeamStopperBase(IDisposeStack disposeStack, IPlatformAccess platformAccess, IInstrument instrument, TIOMIBeamStopper iomBeamStopper) : base(disposeStack)
        {
            // A null dependency fails construction right away instead of failing on the first
            // hardware call.
            PlatformAccess = platformAccess.ThrowWhenNull(nameof(platformAccess));
            Instrument = instrument.ThrowWhenNull(nameof(instrument));
            // Only a null check is done on IOMBeamStopper; derived classes are responsible for
            // calling it through the correct interface.
            IOMBeamStopper = iomBeamStopper.ThrowWhenNull(nameof(iomBeamStopper));
        }
        #endregion

        #region Abstract methods / properties
        /// <summary>
        /// State of the Beamstopper
        /// </summary>
        protected abstract BeamStopperState State { get; }
        /// <summary>
        /// Status of availablility of the BeamStopper
        /// </summary>
        protected abstract bool IsAvailable { get; }
        /// <summary>
        /// Force the Beamstopper to go Insert.
        /// </summary>
        protected abstract void Insert();
        /// <summary>
        /// Force Beamstopper to retract.
        /// </summary>
        protected abstract void Retract();
        #endregion

        #region Protected properties
        /// <summary>
        /// The platform access
        /// </summary>
        protected IPlatformAccess PlatformAccess { get; }
        /// <summary>
        /// The instrument
        /// </summary>
        protected IInstrument Instrument { get; }
        /// <summary>
        /// The IOM interface
        /// </summary>
        protected TIOMIBeamStopper IOMBeamStopper { get; }
        #endregion

        #region IBeamStopper
        /// <summary>
        /// The state of the Beamstopper
        /// </summary>
        BeamStopperState IBeamStopper.State => COMUtils.Try(() => State, typeof(BeamStopperException), x => ErrorCodes.OverrideCOMMessage(x));

        /// <summary>
        /// The state of availability of the Beamstopper.
        /// </summary>
        bool IBeamStopper.IsAvailable => COMUtils.Try(() => IsAvailable, typeof(BeamStopperException), x => ErrorCodes.OverrideCOMMessage(x));

        /// <summary>
        /// Force the Beamstopper to go Insert.
        /// </summary>
        void IBeamStopper.Insert() => COMUtils.Try(Insert, typeof(BeamStopperException), x => ErrorCodes.OverrideCOMMessage(x));

        /// <summary>
        /// Force the Beamstopper to go Retract.
        /// </summary>
        void IBeamStopper.Retract() => COMUtils.Try(Retract, typeof(BeamStopperException), x => ErrorCodes.OverrideCOMMessage(x));
        #endregion
    }
}
