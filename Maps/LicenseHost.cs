using System;
using System.IO;
using System.Linq;
using Maps.Licensing;

namespace Maps
{
    /// <summary>
    /// The licence at start. <see cref="Start"/> stops an expired prerelease build with its message, else creates the
    /// program's licence service (as the offline viewer when <c>--offline-viewer</c> is given; the app setting
    /// <c>Licensing.OfflineViewer</c> is read by the offline-viewer provider itself) and reports the licence in force.
    /// <see cref="Service"/> is the service that the plugin host hands to the plugins as ILicenseService.
    /// </summary>
    internal sealed class LicenseHost : LicenseService
    {
        public const string OfflineViewerOption = "--offline-viewer";

        // The program's data folder, above its logs: it holds the internal licence options file.
        private static readonly string AppDataPath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Brimerel Scientific Maps");

        private LicenseHost(bool startAsOfflineViewer)
            : base(new HostLogger(), AppDataPath, startAsOfflineViewer)
        {
        }

        public static LicenseHost Service { get; private set; }

        /// <summary>The provider whose state is in force.</summary>
        public string ProviderName => currentProvider == null ? "none" : currentProvider.GetType().Name;

        public static bool Start(bool startAsOfflineViewer)
        {
            if (PrereleaseTrial.AreWeAnExpiredPrereleaseVersion())
            {
                string message = $"This prerelease version of Maps expired on {PrereleaseTrial.GetExpirationDate():yyyy-MM-dd HH:mm}.";
                LoggingService.Log.Error(typeof(LicenseHost), message);
                if (PrereleaseTrial.NotifyUserOfExpiration)
                {
                    Console.Error.WriteLine(message);
                }
                return false;
            }
            Service = new LicenseHost(startAsOfflineViewer);
            string options = string.Join(", ", Service.GetLicenseOptions().Select(o => o.LicenseDisplayName));
            string report = $"Licence: {Service.ProviderName}, {(Service.IsValid ? "valid" : "not valid")}, {(Service.IsRegistered ? "registered" : "not registered")}" +
                            (string.IsNullOrEmpty(Service.NotValidErrorMessage) ? "" : $" ({Service.NotValidErrorMessage})") +
                            $"; options: {(options.Length == 0 ? "none" : options)}" +
                            (PrereleaseTrial.IsPrereleaseVersion ? $"; prerelease build, expires {PrereleaseTrial.GetExpirationDate():yyyy-MM-dd HH:mm}" : "");
            LoggingService.Log.Info(typeof(LicenseHost), report);
            Console.Error.WriteLine(report);
            return true;
        }
    }
}
