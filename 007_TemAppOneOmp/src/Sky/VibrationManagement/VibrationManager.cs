/*
 * Adapts the external VibrationManagement service to the OneOmp vibration manager base. On
 * construction it registers a vibration client under the current process name, fetches the
 * automatic-avoid object and subscribes to three events on them. The overridden members forward
 * each call to one of these two objects, and the handlers pass notifications on to the base raise
 * methods. VibrationStateMapper translates states between the two type systems, both for polled
 * and for pushed states.
 */
namespace TemApp.OneOmp.Sky.VibrationManagement {
    using System;

    using global::Rendario.Applications.Common.Logging;
    using global::Rendario.Applications.Common.Omp.Interface.VibrationManagement;
    using global::TemApp.Core.Utilities.Extensions;
    using global::TemApp.Core.Utilities.Interfaces;
    using global::TemApp.OneOmp.Base;
    using global::TemApp.OneOmp.Interfaces;

    internal sealed class VibrationManager : VibrationManagerBase<global::VibrationManagement.IVibrationManager> {
        private readonly global::VibrationManagement.IVibrationClient _vibrationClient;

        private readonly global::VibrationManagement.IAutomaticAvoidVibration _autoAvoidVibration;

        public VibrationManager(IDisposeStack disposeStack, IPlatformAccess platformAccess, global::VibrationManagement.IVibrationManager extVibrationManager) : base(disposeStack, platformAccess, extVibrationManager) {
            ApplicationInfoProvider appInfoProvider = new ApplicationInfoProvider();
            _vibrationClient = ExtVibrationManager.RegisterVibrationClient(appInfoProvider.GetCurrentApplicationProcessName());
            _autoAvoidVibration = ExtVibrationManager.GetAutomaticAvoidVibration();
            // Both fields must be assigned before this call, since it attaches handlers to each of
            // them.
            SubscribeToEvents();
        }

        protected override void StartPrepareToAvoidVibration() {
            _vibrationClient.StartPrepareToAvoidVibration();
        }

        protected override void WaitForPrepareToAvoidVibration(TimeSpan? timeout) {
            // The cast truncates seconds toward zero: 2.9 s becomes 2, 500 ms becomes 0, and a
            // null timeout stays null.
            _vibrationClient.WaitForPrepareToAvoidVibration((int?)timeout?.TotalSeconds);
        }

        protected override void StartAvoidVibration() {
            _vibrationClient.StartAvoidVibration();
        }

        protected override void WaitForAvoidVibration(TimeSpan? timeout) {
            // Same truncation of the timeout as in the prepare step.
            _vibrationClient.WaitForAvoidVibration((int?)timeout?.TotalSeconds);
        }

        protected override void AllowVibration() {
            _vibrationClient.AllowVibration();
        }

        protected override bool IsVibrationAvoided() {
            return _vibrationClient.IsVibrationAvoided();
        }

        protected override VibrationState GetState() {
            return DataMappers.VibrationStateMapper.ToVibrationState(_vibrationClient.GetState());
        }

        protected override bool IsAutomaticAvoidVibrationEnabled() {
            return _autoAvoidVibration.IsAutomaticAvoidVibrationEnabled();
        }

        protected override void SetAutomaticAvoidVibrationEnabled(bool isEnabled) {
            // One bool maps to two separate calls on the external object: true enables, false
            // disables.
            if (isEnabled) {
                _autoAvoidVibration.EnableAutomaticAvoidVibration();
                return;
            }

            _autoAvoidVibration.DisableAutomaticAvoidVibration();
        }

        private void SubscribeToEvents() {
            // Each subscription is given with its matching removal and bound to DisposeStack, so
            // the handler can be detached when that stack is disposed.
            _vibrationClient.Associate(DisposeStack,
                x => x.VibrationAvoidedChanged += SkyOnVibrationAvoidedChanged,
                x => x.VibrationAvoidedChanged -= SkyOnVibrationAvoidedChanged);
            _vibrationClient.Associate(DisposeStack,
                x => x.StateChanged += SkyOnStateChanged,
                x => x.StateChanged -= SkyOnStateChanged);
            _autoAvoidVibration.Associate(DisposeStack,
                x => x.AutomaticAvoidVibrationEnabledChanged += SkyOnAutomaticAvoidVibrationEnabledChanged,
                x => x.AutomaticAvoidVibrationEnabledChanged -= SkyOnAutomaticAvoidVibrationEnabledChanged);
        }

        private void SkyOnVibrationAvoidedChanged(object sender, bool e) {
            RaiseVibrationAvoidedChanged(e);
        }

        /// <summary>
        /// Pushed states go through the same mapper as GetState, so listeners and pollers see the
        /// same OneOmp values.
        /// </summary>
        private void SkyOnStateChanged(object sender, global::VibrationManagement.VibrationState e) {
            RaiseStateChanged(global::TemApp.OneOmp.Sky.DataMappers.VibrationStateMapper.ToVibrationState(e));
        }

        private void SkyOnAutomaticAvoidVibrationEnabledChanged(object sender, bool e) {
            RaiseAutomaticAvoidVibrationEnabledChanged(e);
        }
    }
}
