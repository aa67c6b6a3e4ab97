/*
 * Chooses the instrument's vibration manager. When GetVibrationManager succeeds, that manager is
 * used; otherwise the choice is an UnAvailableVibrationManager carrying the provider's failure
 * message. That fallback reports vibration as allowed and not avoided. It throws OmpException with
 * the reason on every request and on enabling automatic avoidance, and it ignores event
 * subscriptions.
 */
namespace TemApp.OneOmp.Sky.VibrationManagement {
    using System;

    using global::Rendario;
    using global::Rendario.Applications.Common.Logging;
    using global::Rendario.Applications.Common.Omp.Interface;
    using global::Rendario.Applications.Common.Omp.Interface.VibrationManagement;
    using global::TemApp.Core.Utilities.Interfaces;
    using global::TemApp.OneOmp.Interfaces;

    /// <summary>The vibration manager of the instrument: the autoloader's, reached through Sky, or none.</summary>
    public static class VibrationManagerUtils {
        private static LogMessage Log { get; } = new LogMessage(Constants.LogOriginator, typeof(VibrationManagerUtils));

        /// <summary>
        /// Never returns null, since a failed result becomes the fallback; both outcomes are logged
        /// at developer level.
        /// </summary>
        public static IVibrationManager GetSupportedVibrationManager(IDisposeStack disposeStack, IPlatformAccess platformAccess, Version temServerVersion) {
            var result = VibrationManagerProvider.GetVibrationManager(disposeStack, platformAccess);
            if (result.Succeeded) {
                Log.Developer1.Information($"Using the vibration manager of the autoloader on TEM {temServerVersion}.");
                return result.Value;
            }

            Log.Developer1.Information($"No vibration manager ({result.Message}), returning {nameof(UnAvailableVibrationManager)}.");
            // The failure message is kept so that later exceptions say why no manager is
            // available.
            return new UnAvailableVibrationManager(result.Message);
        }
    }

    /// <summary>The vibration manager where none can be reached: vibration is allowed, and every request is refused with the reason.</summary>
    public sealed class UnAvailableVibrationManager : IVibrationManager {
        private readonly string _reason;

        public UnAvailableVibrationManager(string reason) {
            _reason = reason;
        }

        /// <summary>
        /// Fixed values: the state never changes, so the events below have nothing to report.
        /// </summary>
        public VibrationState State => VibrationState.VibrationAllowed;

        public bool IsVibrationAvoided => false;

        public void StartPrepareToAvoidVibration() => throw NotAvailable();

        public void WaitForPrepareToAvoidVibration(TimeSpan? timeout) => throw NotAvailable();

        public void StartAvoidVibration() => throw NotAvailable();

        public void WaitForAvoidVibration(TimeSpan? timeout) => throw NotAvailable();

        public void AllowVibration() => throw NotAvailable();

        public bool IsAutomaticAvoidVibrationEnabled {
            // Reading is allowed and gives false; only setting throws.
            get => false;
            set => throw NotAvailable();
        }

        /// <summary>
        /// The empty accessors drop subscribers, since nothing is ever raised.
        /// </summary>
        public event EventHandler<EventArgs<VibrationState>> StateChanged { add { } remove { } }

        public event EventHandler<EventArgs<bool>> VibrationAvoidedChanged { add { } remove { } }

        public event EventHandler<EventArgs<bool>> AutomaticAvoidVibrationEnabledChanged { add { } remove { } }

        /// <summary>
        /// Only builds the exception; each member throws it, which keeps them expression-bodied.
        /// </summary>
        private OmpException NotAvailable() => new OmpException($"The vibration manager is not available: {_reason}");
    }

    /// <summary>The name this process registers under with the vibration-management service.</summary>
    internal sealed class ApplicationInfoProvider {
        /// <summary>
        /// Process.ProcessName gives the running executable's name without its extension.
        /// </summary>
        public string GetCurrentApplicationProcessName() {
            return System.Diagnostics.Process.GetCurrentProcess().ProcessName;
        }
    }
}
