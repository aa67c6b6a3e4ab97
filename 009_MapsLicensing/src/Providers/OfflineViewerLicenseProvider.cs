/*
 * Grants a viewer-only license when an app setting is non-empty or the constructor was asked to
 * start as offline viewer. DoValidation then fills the shared license state the base class holds.
 * Trial licenses are always refused.
 */
using Maps.Licensing.Interfaces;
using Maps.Logging.Interfaces;
using LogSeverity = Maps.Logging.LogSeverity;
using System;
using System.Configuration;

namespace Maps.Licensing.Providers
{
    internal class OfflineViewerLicenseProvider : BaseLicenseProvider
    {
        internal string OfflineViewerLicenseAppConfigKey { get; set; } = "Licensing.OfflineViewer";

        private readonly bool startingOfflineViewer;

        public OfflineViewerLicenseProvider(ILogger logger, bool startAsOfflineViewer = false) : base(logger, "Offline Viewer Licensing")
        {
            startingOfflineViewer = startAsOfflineViewer;
        }

        protected override bool DoValidation()
        {
            // Either test alone is enough; a key missing from the config reads as null and fails
            // the first.
            if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings[OfflineViewerLicenseAppConfigKey]) || startingOfflineViewer)
            {
                IsValid = true;
                NotValidErrorMessage = string.Empty;
                // Only Annotations is granted, and project creation is turned off.
                LicensedOptions.Add(new LicenseOption(LicenseOptionName.Annotations, true, false));
                CanCreateProjects = false;
                LicenseInfoDescription = "Licensed for Offline Viewer.";
                return true;
            }
            else
            {
                Logger.Trace("No Offline Viewer License present", LogSeverity.Warning);
            }

            // Returning false means this provider granted nothing and left the state untouched.
            return false;
        }
        public override void StartTrialLicense()
        {
            string errorStr = "Trial license is not supported for Offline Viewer";
            Logger.Trace(errorStr, LogSeverity.Warning);
            // Logged before throwing, so the refusal shows in the trace even if the exception is
            // caught.
            throw new NotSupportedException(errorStr);
        }
    }
}
