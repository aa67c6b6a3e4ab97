/*
 * Presents a server vibration isolation interface as IIntegratedVibrationIsolationSystem. State is
 * read from the derived class inside COMUtils.Try with OmpException. A derived class reports
 * changes through RaiseStateChanged, which delivers them to subscribers of the interface event on
 * the platform's event dispatcher.
 */
using System;
using Rendario;
using Rendario.Applications.Common.Omp.Interface;
using TemApp.Core.Utilities.Dispose;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Interfaces;
using TemApp.OneOmp.IOM4;

namespace TemApp.OneOmp.Base
{
    /// <summary>
    /// Base of the vibration isolation implementations: the state, read from the server, and its
    /// changes, raised on the event dispatcher.
    /// </summary>
    /// <typeparam name="TIOMIIVIS">The server's vibration isolation interface.</typeparam>
    public abstract class IntegratedVibrationIsolationSystemBase<TIOMIIVIS> : DisposableObjectBase, IIntegratedVibrationIsolationSystem where TIOMIIVIS : class
    {
        protected IntegratedVibrationIsolationSystemBase(IDisposeStack disposeStack, IPlatformAccess platformAccess, IInstrument instrument, TIOMIIVIS iomIntegratedVibrationIsolationSystem)
            : base(disposeStack)
        {
            PlatformAccess = platformAccess.ThrowWhenNull(nameof(platformAccess));
            Instrument = instrument.ThrowWhenNull(nameof(instrument));
            IOMIntegratedVibrationIsolationSystem = iomIntegratedVibrationIsolationSystem.ThrowWhenNull(nameof(iomIntegratedVibrationIsolationSystem));
        }

        protected IPlatformAccess PlatformAccess { get; }

        protected IInstrument Instrument { get; }

        protected TIOMIIVIS IOMIntegratedVibrationIsolationSystem { get; }

        protected abstract IvisState State { get; }

        private event EventHandler<EventArgs<IvisState>> StateChanged;

        /// <summary>
        /// Posting defers the call: the state is captured now, but subscribers are read when the
        /// dispatcher runs the action. A handler removed in between is not called, and with no
        /// subscribers the posted action does nothing.
        /// </summary>
        protected void RaiseStateChanged(IvisState state) =>
            PlatformAccess.EventDispatcher.Post(() => StateChanged?.Invoke(this, new EventArgs<IvisState>(state)));

        IvisState IIntegratedVibrationIsolationSystem.State =>
            COMUtils.Try(() => State, typeof(OmpException), x => ErrorCodes.OverrideCOMMessage(x, nameof(State)));

        /// <summary>
        /// Add and remove go to the private event, so only RaiseStateChanged, through the
        /// dispatcher, invokes it.
        /// </summary>
        event EventHandler<EventArgs<IvisState>> IIntegratedVibrationIsolationSystem.StateChanged
        {
            add => StateChanged += value;
            remove => StateChanged -= value;
        }
    }
}
