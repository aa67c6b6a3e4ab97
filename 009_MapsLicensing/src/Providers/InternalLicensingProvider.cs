/*
 * Grants an internal license when the license service reports the product as licensed. The enabled
 * options come from the command line when its arguments call for it, and otherwise from the
 * AppData option file.
 */
using Rendario.Applications.Licensing;
using Maps.Logging;
using Maps.Logging.Interfaces;
using Maps.Licensing.Interfaces;

namespace Maps.Licensing.Providers
{
    /// <summary>
    /// Provide a Maps Internal licensing.
    /// </summary>
    internal class InternalLicensingProvider : BaseLicenseProvider
    {
        private const string ProductId = "<internal-license-product-id>";
        private const string ProductName = "Maps 3.0";
        private IInternalLicenseOptionProvider optionProvider;
        
        /// <summary>
        /// The option source is chosen once, at construction, and every later validation reads from
        /// that same source.
        /// </summary>
        public InternalLicensingProvider(ILogger logger, string appDataPath = null) : base(logger, "Internal Licensing")
        {
            if (CommandLineInternalLicenseOptionProvider.CheckCommandLineArgs())
            {
                optionProvider = new CommandLineInternalLicenseOptionProvider();
            }
            else
            {
                optionProvider = new InternalLicenseOptionProvider(appDataPath);
            }
        }

        protected override bool DoValidation()
        {
            if (LicenseServiceClient.IsLicensed(ProductId, ProductName))
            {
                IsInternal = true;
                IsValid = true;
                NotValidErrorMessage = string.Empty;
                // AddRange appends to whatever LicensedOptions already holds. With the file-based
                // source and no options file, this adds every option.
                LicensedOptions.AddRange(optionProvider.Read());
                IsRegistered = true;
                IsTrialLicense = false;
                IsExpired = false;
                CanCreateProjects = true;
                LicenseInfoDescription = "Licensed for INTERNAL USE ONLY.";
                return true;
            }
            // When the product is not licensed, no property is changed, so the provider keeps its
            // earlier state.
            return false;
        }

        public override void StartTrialLicense()
        {
            // Unlike DongleLicenseProvider, this logs the message at Error level before throwing.
            var message = "Trial license is not supported by " + UserFriendlyName;
            Logger.Write(message, LogSeverity.Error, "Developer2", LoggingOriginator);
            throw new System.NotSupportedException(message);
        }
    }
}
