/*
 * Grants a fixed set of eight activated options when the injected IDongle reports a dongle, and
 * offers no trial license.
 */
using System.Linq;
using Maps.Licensing.Interfaces;
using Maps.Logging.Interfaces;

namespace Maps.Licensing.Providers
{
    /// <summary>
    /// Provide a Maps licensing from a Dongle.
    /// </summary>
    internal class DongleLicenseProvider : BaseLicenseProvider
    {
        private readonly IDongle dongle;

        public DongleLicenseProvider(ILogger logger, IDongle dongle)
            : base(logger, "Service and Factory Dongle Licensing")
        {
            this.dongle = dongle;
        }

        /// <summary>
        /// With no dongle, nothing is changed and the current IsValid is returned as it stands. On
        /// success, IsTrialLicense, IsInternal and IsExpired are left untouched.
        /// </summary>
        protected override bool DoValidation()
        {
            if (dongle.IsDonglePresent)
            {
                // Give the Service and Factory features
                AddLicensedOptions(LicenseOptionName.Annotations, LicenseOptionName.ColorCorrelation,
                    LicenseOptionName.Editing, LicenseOptionName.ExternalImageImport,
                    LicenseOptionName.StageCorrelation, LicenseOptionName.Stitching,
                    LicenseOptionName.TemOnline, LicenseOptionName.Analytics);
                IsValid = true;
                IsRegistered = true;
                CanCreateProjects = true;
                LicenseInfoDescription = "Licensed for Brimerel Scientific Service and Factory.";
            }
            return IsValid;
        }

        public override void StartTrialLicense()
        {
            throw new System.NotSupportedException("Trial license is not supported by " + UserFriendlyName + ".");
        }

        private void AddLicensedOptions(params LicenseOptionName[] options)
        {
            foreach (var option in options)
            {
                // Each option is marked activated and not trial, with no expiration date, and is
                // appended after any entries LicensedOptions already holds.
                LicensedOptions.Add(new LicenseOption(option, true, false, null));
            }
        }
    }
}
