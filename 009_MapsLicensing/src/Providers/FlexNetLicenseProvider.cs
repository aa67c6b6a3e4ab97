/*
 * Builds the product's licensed options from FlexNet, but only when the ActivateFlexNetProvider
 * app setting parses as true. Validation first picks a license file: a USB key license, else the
 * LocalLicenseFile setting, else none. It then asks the injected checker about each FlexNetOption
 * by member name, and ConvertOption turns each answer into a LicenseOption. The provider is valid
 * and may create projects when at least one option comes back activated. Any unexpected error
 * clears the options and sets every flag false.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using Maps.Licensing.FlexNet;
using Maps.Licensing.FlexNet.Interfaces;
using Maps.Licensing.Interfaces;
using Maps.Logging;
using Maps.Logging.Interfaces;
using ULM;
using ULM.FlexNet;

namespace Maps.Licensing.Providers
{
    /// <summary>
    /// Provide a product licensing using FlexNet component.
    /// </summary>
    public class FlexNetLicenseProvider : BaseLicenseProvider, ICustomerOfficialProvider
    {
        /// <summary>
        /// ProductVersion is both sent to FlexNet and compared with the version each feature
        /// reports. The two keys name app settings read in the constructor.
        /// </summary>
        public const string ActivateFlexNetProviderKey = "ActivateFlexNetProvider";
        public const string MapsLicenseFileKey = "LocalLicenseFile";
        public const string ProductVersion = "3.0";

        private readonly bool isActivated;
        private readonly IFlexNetLicenseChecker flexNetLicenseChecker;
        private string mapsLicenseFilePath;

        /// <summary>
        /// Validation sends each member's name, for example FMapsStitching, as the FlexNet feature
        /// name; this file never reads the Description attributes. There is no member for Editing,
        /// so this provider never grants that option.
        /// </summary>
        internal enum FlexNetOption
        {
            [Description("XtOnline")]
            FMapsXtOnline,
            [Description("TemOnline")]
            FMapsTemOnline,
            [Description("AldalixOnline")]
            FMapsAldalixOnline,
            [Description("ExternalImageImport")]
            FMapsExternalImageImport,
            [Description("Stitching")]
            FMapsStitching,
            [Description("Annotations")]
            FMapsAnnotations,
            [Description("BigSnapshot")]
            FMapsBigSnapshot,
            [Description("StageCorrelation")]
            FMapsStageCorrelation,
            [Description("ColorCorrelation")]
            FMapsColorCorrelation,
            [Description("ArrayTomography")]
            FMapsArrayTomography,
            [Description("Analytics")]
            FMapsAnalytics,
            [Description("Mineralogy")]
            FMapsMineralogy
        }

        internal FlexNetLicenseProvider(ILogger logger, IFlexNetLicenseChecker flexNetLicenseChecker)
            : base(logger, "FlexNet Licensing")
        {
            this.flexNetLicenseChecker = flexNetLicenseChecker;
            // App settings should contain set to true for this provider
            // for a safe launch and no negative side effect of new provider added sometime later
            var settingValue = ConfigurationManager.AppSettings?[ActivateFlexNetProviderKey];
            // bool.TryParse ignores letter case and writes false on failure, so a missing, blank
            // or unparseable setting leaves the provider off.
            isActivated = false;
            if (!string.IsNullOrWhiteSpace(settingValue))
            {
                bool.TryParse(settingValue, out isActivated);
            }
            // Useful for debugging only
            mapsLicenseFilePath = ConfigurationManager.AppSettings?[MapsLicenseFileKey];
        }

        /// <summary>
        /// Always throws. A demo license reported by FlexNet shows up instead as the trial flag on
        /// each option, through IsDemo.
        /// </summary>
        public override void StartTrialLicense()
        {
            throw new InvalidOperationException("Maps trial license is directly handled by FlexNet license management.");
        }

        protected override bool DoValidation()
        {
            try
            {
                // When the provider is off, it returns before touching any state.
                if (!isActivated)
                {
                    return false;
                }

                // USB Key detection has priority over the file specified in the config file
                mapsLicenseFilePath = flexNetLicenseChecker.FindUsbKeyLicense() ?? mapsLicenseFilePath;
                // A path that names no existing file is logged and dropped. The checker then
                // receives null, which the log message describes as falling back to Trusted
                // Storage. The same happens when there is neither a USB key license nor a
                // configured path.
                if (mapsLicenseFilePath != null && !System.IO.File.Exists(mapsLicenseFilePath))
                {
                    Logger.Write(
                        "No license file found there, falling back to Trusted Storage license validation " +
                        ": " + mapsLicenseFilePath, LogSeverity.Info, "Developer2", nameof(FlexNetLicenseProvider));
                    mapsLicenseFilePath = null;
                }
                // Every enum member is validated in declaration order, with one Validate call
                // each.
                var enumValues = Enum.GetValues(typeof(FlexNetOption)).Cast<FlexNetOption>();
                foreach (var enumValue in enumValues)
                {
                    var feature = Enum.GetName(typeof(FlexNetOption), enumValue);
                    ILicenseOption option = null;
                    try
                    {
                        var validationResult = flexNetLicenseChecker.Validate(feature, ProductVersion, 1,
                            mapsLicenseFilePath);

                        // A warning recorded for this call is only logged at Info level and does
                        // not change the result.
                        LogIfAny(flexNetLicenseChecker.LastWarning);

                        // If either the version or the expiration specification is missing, option
                        // stays null. The feature is then left out of LicensedOptions entirely
                        // rather than added as inactive.
                        if (validationResult.Has<IVersionInfoSpecification>()
                            && validationResult.Has<ITimeBoundedSpecification>())
                        {
                            var versionInfo = validationResult.Get<IVersionInfoSpecification>();
                            var expirationInfo = validationResult.Get<ITimeBoundedSpecification>();
                            // Activated only if the reported version equals 3.0 and the expiration
                            // is strictly after the local current time. System.Version compares
                            // every component, so a reported 3.0.0 does not equal 3.0 (its build
                            // part is 0 rather than unset), and a reported 3.1 fails as well.
                            // IsDemo becomes the trial flag.
                            option = ConvertOption(
                                enumValue,
                                new Version(ProductVersion).Equals(new Version(versionInfo.Version))
                                && expirationInfo.ExpirationDate > DateTime.Now
                                , validationResult.IsDemo,
                                expirationInfo.ExpirationDate);
                        }
                    }
                    catch (FlexNetValidationException e)
                    {
                        // A validation failure for one feature is logged, the feature is recorded
                        // as not activated, not trial and without expiry, and the loop moves on to
                        // the next feature.
                        Logger.Write(
                            "Cannot validate " + feature + " license option (" + e.ErrorCode + ").",
                            LogSeverity.Info, "Developer2", nameof(FlexNetLicenseProvider));
                        option = ConvertOption(enumValue, false, false, null);
                    }
                    if (option != null)
                    {
                        LicensedOptions.Add(option);
                    }
                }

                // Valid means at least one option is activated; for example, a license holding
                // only FMapsStitching still gives true. IsRegistered is set true even when no
                // option is activated.
                var valid = LicensedOptions.Any(l => l.IsActivated);
                IsInternal = false;
                IsTrialLicense = false;
                IsRegistered = true;
                IsValid = valid;
                CanCreateProjects = valid;
                return valid;
            }
            catch (Exception e)
            {
                // Any other exception lands here, including one from FindUsbKeyLicense or
                // File.Exists. Options gathered so far are removed, and one chained assignment
                // sets all five flags false.
                LicensedOptions.Clear();
                Logger.WriteException("An error occured when activating Maps using FlexNet provider",
                    "InternalError", nameof(FlexNetLicenseProvider), e);
                IsRegistered = IsTrialLicense = IsInternal = IsValid = CanCreateProjects = false;
                return false;
            }
        }

        /// <summary>
        /// FlexWarning is a nullable struct, and only a warning that is present is logged.
        /// </summary>
        private void LogIfAny(FlexWarning? flexWarning)
        {
            if (flexWarning.HasValue)
            {
                Logger.Write("Warning during FlexNet initialization (" + flexWarning.Value.CodeName + ") : "
                    + flexWarning.Value.Description, LogSeverity.Info, "Developer2", nameof(FlexNetLicenseProvider));
            }
        }

        /// <summary>
        /// Maps each FlexNetOption to the LicenseOptionName of the same name without the FMaps
        /// prefix. All twelve members have a branch, so null comes back only for a value outside
        /// them, and the caller skips it. The isActivated parameter hides the field of the same
        /// name, so each branch uses the per-feature value.
        /// </summary>
        private ILicenseOption ConvertOption(FlexNetOption flexNetOption, bool isActivated, bool isTrial,
            DateTime? expirationDate)
        {
            if (flexNetOption == FlexNetOption.FMapsBigSnapshot)
            {
                return new LicenseOption(LicenseOptionName.BigSnapshot, isActivated, isTrial,
                    expirationDate);
            }
			if (flexNetOption == FlexNetOption.FMapsXtOnline)
            {
                return new LicenseOption(LicenseOptionName.XtOnline, isActivated, isTrial,
                    expirationDate);
            }
			if (flexNetOption == FlexNetOption.FMapsTemOnline)
            {
                return new LicenseOption(LicenseOptionName.TemOnline, isActivated, isTrial,
                    expirationDate);
            }
            if (flexNetOption == FlexNetOption.FMapsAldalixOnline)
            {
                return new LicenseOption(LicenseOptionName.AldalixOnline, isActivated, isTrial,
                    expirationDate);
            }
			if (flexNetOption == FlexNetOption.FMapsExternalImageImport)
            {
                return new LicenseOption(LicenseOptionName.ExternalImageImport, isActivated,
                    isTrial, expirationDate);
            }
			if (flexNetOption == FlexNetOption.FMapsStageCorrelation)
            {
                return new LicenseOption(LicenseOptionName.StageCorrelation, isActivated, isTrial,
                    expirationDate);
            }
			if (flexNetOption == FlexNetOption.FMapsColorCorrelation)
            {
                return new LicenseOption(LicenseOptionName.ColorCorrelation, isActivated, isTrial,
                    expirationDate);
            }
			if (flexNetOption == FlexNetOption.FMapsStitching)
            {
                return new LicenseOption(LicenseOptionName.Stitching, isActivated, isTrial,
                    expirationDate);
            }
			if (flexNetOption == FlexNetOption.FMapsAnnotations)
            {
                return new LicenseOption(
                    LicenseOptionName.Annotations, isActivated, isTrial,
                    expirationDate);
            }
			if (flexNetOption == FlexNetOption.FMapsArrayTomography)
            {
                return new LicenseOption(LicenseOptionName.ArrayTomography, isActivated, isTrial,
                    expirationDate);
            }
            if (flexNetOption == FlexNetOption.FMapsAnalytics)
            {
                return new LicenseOption(LicenseOptionName.Analytics, isActivated, isTrial,
                    expirationDate);
            }
            if (flexNetOption == FlexNetOption.FMapsMineralogy)
            {
                return new LicenseOption(LicenseOptionName.Mineralogy, isActivated, isTrial,
                    expirationDate);
            }
            return null;
        }
    }
}
