/*
 * Adapts an outside vibration manager of type TExtVibrationManager to IVibrationManager. Derived
 * classes implement the protected operations and call the Raise methods when the outside service
 * reports a change. The explicit interface members forward straight to those operations, and
 * subscribers reach the three private events only through the interface's event accessors. No call
 * is wrapped, so whatever an implementation throws reaches the caller unchanged.
 */
using System;
using Rendario;
using Rendario.Applications.Common.Omp.Interface.VibrationManagement;
using TemApp.Core.Utilities.Dispose;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Interfaces;

namespace TemApp.OneOmp.Base
{
    /// <summary>
    /// Base of the vibration managers that reach an outside vibration-management service: it
    /// forwards <see cref="IVibrationManager"/> to the implementation's members and raises the
    /// service's changes on the event dispatcher. A manager of this kind is available.
    /// </summary>
    /// <typeparam name="TExtVibrationManager">The outside service's vibration manager.</typeparam>
    public abstract class VibrationManagerBase<TExtVibrationManager> : DisposableObjectBase, IVibrationManager where TExtVibrationManager : class
    {
        /// <summary>
        /// Both dependencies are checked here; PlatformAccess must be set because every Raise
        /// method goes through its event dispatcher.
        /// </summary>
        protected VibrationManagerBase(IDisposeStack disposeStack, IPlatformAccess platformAccess, TExtVibrationManager extVibrationManager)
            : base(disposeStack)
        {
            PlatformAccess = platformAccess.ThrowWhenNull(nameof(platformAccess));
            ExtVibrationManager = extVibrationManager.ThrowWhenNull(nameof(extVibrationManager));
        }

        protected IPlatformAccess PlatformAccess { get; }

        protected TExtVibrationManager ExtVibrationManager { get; }

        protected abstract void StartPrepareToAvoidVibration();

        /// <summary>
        /// A null timeout is forwarded as given, and its meaning is left to the implementation.
        /// </summary>
        protected abstract void WaitForPrepareToAvoidVibration(TimeSpan? timeout);

        protected abstract void StartAvoidVibration();

        protected abstract void WaitForAvoidVibration(TimeSpan? timeout);

        protected abstract void AllowVibration();

        protected abstract bool IsVibrationAvoided();

        protected abstract VibrationState GetState();

        protected abstract bool IsAutomaticAvoidVibrationEnabled();

        protected abstract void SetAutomaticAvoidVibrationEnabled(bool isEnabled);

        /// <summary>
        /// Private, so only this class raises it; the explicit IVibrationManager.StateChanged
        /// accessors add and remove handlers on this field.
        /// </summary>
        private event EventHandler<EventArgs<VibrationState>> StateChanged;

        private event EventHandler<EventArgs<bool>> VibrationAvoidedChanged;

        private event EventHandler<EventArgs<bool>> AutomaticAvoidVibrationEnabledChanged;

        /// <summary>
        /// The handler call is posted to the dispatcher instead of being made inline. The state
        /// value is captured now, but the handler list is read only when the posted action runs, so
        /// a handler removed in between is not called.
        /// </summary>
        protected void RaiseStateChanged(VibrationState state) =>
            PlatformAccess.EventDispatcher.Post(() => StateChanged?.Invoke(this, new EventArgs<VibrationState>(state)));

        protected void RaiseVibrationAvoidedChanged(bool isAvoided) =>
            PlatformAccess.EventDispatcher.Post(() => VibrationAvoidedChanged?.Invoke(this, new EventArgs<bool>(isAvoided)));

        protected void RaiseAutomaticAvoidVibrationEnabledChanged(bool isEnabled) =>
            PlatformAccess.EventDispatcher.Post(() => AutomaticAvoidVibrationEnabledChanged?.Invoke(this, new EventArgs<bool>(isEnabled)));

        #region IVibrationManager

        /// <summary>
        /// Each read goes to the implementation again, and nothing is cached here.
        /// </summary>
        VibrationState IVibrationManager.State => GetState();

        bool IVibrationManager.IsVibrationAvoided => IsVibrationAvoided();

        void IVibrationManager.StartPrepareToAvoidVibration() => StartPrepareToAvoidVibration();

        void IVibrationManager.WaitForPrepareToAvoidVibration(TimeSpan? timeout) => WaitForPrepareToAvoidVibration(timeout);

        void IVibrationManager.StartAvoidVibration() => StartAvoidVibration();

        void IVibrationManager.WaitForAvoidVibration(TimeSpan? timeout) => WaitForAvoidVibration(timeout);

        void IVibrationManager.AllowVibration() => AllowVibration();

        /// <summary>
        /// The setter only forwards; a change event follows only if the implementation calls
        /// RaiseAutomaticAvoidVibrationEnabledChanged.
        /// </summary>
        bool IVibrationManager.IsAutomaticAvoidVibrationEnabled
        {
            get => IsAutomaticAvoidVibrationEnabled();
            set => SetAutomaticAvoidVibrationEnabled(value);
        }

        event EventHandler<EventArgs<VibrationState>> IVibrationManager.StateChanged
        {
            add => StateChanged += value;
            remove => StateChanged -= value;
        }

        event EventHandler<EventArgs<bool>> IVibrationManager.VibrationAvoidedChanged
        {
            add => VibrationAvoidedChanged += value;
            remove => VibrationAvoidedChanged -= value;
        }

        event EventHandler<EventArgs<bool>> IVibrationManager.AutomaticAvoidVibrationEnabledChanged
        {
            add => AutomaticAvoidVibrationEnabledChanged += value;
            remove => AutomaticAvoidVibrationEnabledChanged -= value;
        }

        #endregion
    }
}
