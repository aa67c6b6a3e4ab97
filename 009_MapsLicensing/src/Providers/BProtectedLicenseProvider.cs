/*
 * Reads this product's license state from the B'Protected license management service and turns it
 * into BaseLicenseProvider properties and a list of license options. DoValidation connects to the
 * service, starting the Windows service once if connecting fails with FileNotFoundException. It
 * then reads the license properties and derives registration, trial, suspension, expiry and
 * validity from them. For a valid license it checks a license out, maps the option bit flags to
 * LicenseOption entries, adds a ScreenShot option and checks the license back in.
 * StartTrialLicense registers the product or sets its trial key, then requests trial activation.
 */
using LicenceManagement.BProtected.Service;
using Maps.Licensing.Interfaces;
using Maps.Logging.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using LogSeverity = Maps.Logging.LogSeverity;
using System.Runtime.InteropServices;
using System.ServiceProcess;

namespace Maps.Licensing.Providers
{
    /// <summary>
    /// Implementing ICustomerOfficialProvider lets LicenseService keep this provider as current
    /// even while it is invalid, so its error messages reach the user.
    /// </summary>
    public class BProtectedLicenseProvider : BaseLicenseProvider, ICustomerOfficialProvider
    {
        /// <summary>
        /// ProductId and ProductName are public because LicenseService also passes them to
        /// LicenseServiceClient.IsLicensed.
        /// </summary>
        public const string ProductId = "<PRODUCT_ID>";
        public const string ProductName = "Maps 3.0";
        private const string TrialProductKey = "<TRIAL_PRODUCT_KEY>";
        private const string TrialActivationCode = "<TRIAL_ACTIVATION_CODE>";
        private const string UserId = "NoUser";
        private const string UserPassword = null;
        private const string ActivationServer = "automatic.bprotected.nl";
        private const string ActivationWebsite = "www.vendor.example/software/licensing";


        /// <summary>
        /// This is the name of the Windows service that StartBprotectedService starts when the
        /// first connection attempt fails.
        /// </summary>
        private const string BprotectedServiceName = "LicenceManagementService";

        public BProtectedLicenseProvider(ILogger logger) : base(logger, "B'Protected Licensing")
        {
        }

        protected override bool DoValidation()
        {
            LicenceServiceControl licenceService = null;
            ApplicationAccess applicationAccess = null;
            try
            {
                string stateString = "Unknown";
                try
                {
                    licenceService = new LicenceServiceControl();
                }
                catch (FileNotFoundException e) // No longer COMException, since the library no longer references the Interop DLLs.
                {
                    // SFSN-525 Fall back on starting the service.
                    this.Logger.WriteException("B'Protected license service not running, attempting to start.", "InternalError", LoggingOriginator, e);
                    // Only one retry follows the start attempt. If creating the service control
                    // fails again, neither handler below matches a FileNotFoundException, so it
                    // reaches BaseLicenseProvider.Validate, which logs it and stores its message.
                    StartBprotectedService();
                    licenceService = new LicenceServiceControl();
                }

                //Check To see if the product exists by checking out a license access.
                applicationAccess = licenceService.CreateApplicationAccess(ProductId, UserId);
                NotValidErrorMessage = string.Empty;

                //Will fail if BPRotected has never been registered with this productID.
                var props = applicationAccess.GetLicenceProperties();
                // The COMException handler below treats one error code as "not registered";
                // reaching this line means the properties were read successfully.
                IsRegistered = true; //If we got here then BProtected is registered.

                IsTrialLicense = props.m_LicenceState == LicenceManagement.BProtected.Service.enmLicenceState.enmLicenceState_Evaluation;
                bool suspended = props.m_LicenceState == LicenceManagement.BProtected.Service.enmLicenceState.enmLicenceState_Suspended;

                if (suspended)
                {
                    NotValidErrorMessage = "The license is suspended due to a hardware change. Please re-activate the license as detailed in the Automation Software Licensing Instructions, chapter titled Upgrade Hardware, document PN 1025762.";
                }

                // A trial can be started from a registered state only when the license is neither
                // a trial nor suspended. The COMException path below also allows a trial when the
                // product is not registered.
                CanStartTrialLicense = !IsTrialLicense && !suspended;
                IsExpired = props.m_Expired;

                // An evaluation license is valid only until it expires, while the Licenced state
                // counts as valid regardless of m_Expired. Example: an evaluation license with
                // m_Expired true gives IsValid false and, being a trial, also CanStartTrialLicense
                // false. A suspended license matches neither condition, so it is invalid.
                IsValid = (IsTrialLicense && !IsExpired) || (props.m_LicenceState == LicenceManagement.BProtected.Service.enmLicenceState.enmLicenceState_Licenced);

                ExpiryDate = props.m_ExpiryDate;

                stateString = props.m_LicenceState.ToString();

                var bProtectedOptions = BProtectedOptions.None;
                if (IsValid)
                {
                    // The license is checked out before the flags are read and is checked back in
                    // only when LicenceCheckedOut reports it as held. If something throws in
                    // between, the finally block still disposes the access object.
                    applicationAccess.CheckOutLicence(0);
                    Int32 opts = props.m_Flags;
                    this.Logger.Trace("Raw flag returned from B'Protected is: " + opts.ToString(), LogSeverity.Information);
                    // The raw integer is cast directly to the flags enum. Bits that have no named
                    // BProtectedOptions value stay in the value but produce no option in
                    // ConvertOptions.
                    bProtectedOptions = (BProtectedOptions)opts;

                    this.LicensedOptions.AddRange(this.ConvertOptions(bProtectedOptions, this.IsTrialLicense, this.ExpiryDate));

                    //let everyone use the feature for trials, but note that the screenshot should by watermarked, and only disappears with an actual license
                    this.LicensedOptions.Add(new LicenseOption(LicenseOptionName.ScreenShot, true, IsTrialLicense, IsTrialLicense ? ExpiryDate : (DateTime?)null));

                    CanCreateProjects = true;

                    if (applicationAccess.LicenceCheckedOut)
                    {
                        applicationAccess.CheckInLicence();
                    }
                }

                // OptionFlags shows None for an invalid license, because the flags are read only
                // when the license is valid.
                LicenseInfoDescription = $"License State - IsValid: {IsValid}, IsTrial: {IsTrialLicense}, IsExpired: {IsExpired}, State: {stateString}, OptionFlags: {bProtectedOptions}";
            }
            catch (COMException e) // Yes this is a windows exception, but we want to catch it and
            {
                // treat it as an expected exception meaning not registered.

                IsValid = false;
                // This single COM error code is treated as "product not registered": the provider
                // stays invalid but offers a trial. Any other COM error is rethrown to
                // BaseLicenseProvider.Validate, which logs it and stores its message.
                if (e != null && e.ErrorCode == -2147214454)
                {
                    IsRegistered = false;
                    CanStartTrialLicense = true;
                    this.Logger.Write("Product not registered.", LogSeverity.Caution, "Notification", LoggingOriginator);
                }
                else
                {
                    throw;
                }
            }
            catch (InvalidOperationException e)
            {
                //Thrown if bprotected server is not running.
                if (e.Message.ToLower().StartsWith("cannot open licencemanagementservice service"))
                {
                    // The match is on the lower-cased message prefix, so a matching exception from
                    // StartBprotectedService also lands here. Any other InvalidOperationException
                    // is rethrown.
                    NotValidErrorMessage = "Cannot connect to licensing service to determine license state. Required service \"Licence Management Service\" is not running.  Restart the service or contact IT.";
                }
                else
                {
                    throw;
                }
            }
            finally
            {
                // Both objects are disposed whatever the outcome; either one may still be null if
                // its creation failed.
                licenceService?.Dispose();
                applicationAccess?.Dispose();
            }

            return IsValid;
        }

        /// <summary>
        /// Each named flag that is set becomes an activated option that shares the license's trial
        /// flag and expiry, added in the fixed order of these checks. Example: flags Stitching |
        /// XtOnline yield XtOnline first, then Stitching.
        /// </summary>
        private List<LicenseOption> ConvertOptions(BProtectedOptions legacyOptions, bool isTrial, DateTime expirationDate)
        {
            var newOptions = new List<LicenseOption>();

            if (legacyOptions.HasFlag(BProtectedOptions.BigSnapshot))
            {
                newOptions.Add(new LicenseOption(LicenseOptionName.BigSnapshot, true, isTrial, expirationDate));
            }
            if (legacyOptions.HasFlag(BProtectedOptions.XtOnline))
            {
                newOptions.Add(new LicenseOption(LicenseOptionName.XtOnline, true, isTrial, expirationDate));
            }
            if (legacyOptions.HasFlag(BProtectedOptions.LaOnline))
            {
                newOptions.Add(new LicenseOption(LicenseOptionName.LaOnline, true, isTrial, expirationDate));
            }
            if (legacyOptions.HasFlag(BProtectedOptions.TemOnline))
            {
                newOptions.Add(new LicenseOption(LicenseOptionName.TemOnline, true, isTrial, expirationDate));
            }
            if (legacyOptions.HasFlag(BProtectedOptions.AldalixOnline))
            {
                newOptions.Add(new LicenseOption(LicenseOptionName.AldalixOnline, true, isTrial, expirationDate));
            }
            if (legacyOptions.HasFlag(BProtectedOptions.ExternalImageImport))
            {
                newOptions.Add(new LicenseOption(LicenseOptionName.ExternalImageImport, true, isTrial, expirationDate));
            }
            if (legacyOptions.HasFlag(BProtectedOptions.StageCorrelation))
            {
                newOptions.Add(new LicenseOption(LicenseOptionName.StageCorrelation, true, isTrial, expirationDate));
            }
            if (legacyOptions.HasFlag(BProtectedOptions.ColorCorrelation))
            {
                newOptions.Add(new LicenseOption(LicenseOptionName.ColorCorrelation, true, isTrial, expirationDate));
            }
            if (legacyOptions.HasFlag(BProtectedOptions.Stitching))
            {
                newOptions.Add(new LicenseOption(LicenseOptionName.Stitching, true, isTrial, expirationDate));
            }
            if (legacyOptions.HasFlag(BProtectedOptions.ArrayTomography))
            {
                newOptions.Add(new LicenseOption(LicenseOptionName.ArrayTomography, true, isTrial, expirationDate));
            }
            if (legacyOptions.HasFlag(BProtectedOptions.Analytics))
            {
                newOptions.Add(new LicenseOption(LicenseOptionName.Analytics, true, isTrial, expirationDate));
            }
            if (legacyOptions.HasFlag(BProtectedOptions.Mineralogy))
            {
                newOptions.Add(new LicenseOption(LicenseOptionName.Mineralogy, true, isTrial, expirationDate));
            }

            return newOptions;
        }

        /// <summary>
        /// Attempt to start the service. Intended to recover in case of SFSN-525
        /// </summary>
        private static void StartBprotectedService()
        {
            // WaitForStatus blocks for up to 30 seconds. If the service is not running by then, it
            // throws System.ServiceProcess.TimeoutException, which propagates out of DoValidation.
            var service = new ServiceController(BprotectedServiceName);
            var timeout = TimeSpan.FromSeconds(30);
            service.Start();
            service.WaitForStatus(ServiceControllerStatus.Running, timeout);
        }

        public override void StartTrialLicense()
        {
            LicenceServiceControl licenceService = null;
            try
            {
                this.Logger.Write("Activating Trial License...", LogSeverity.Debug, "Developer2", this.LoggingOriginator);

                licenceService = new LicenceServiceControl();

                LicenceAdministrator licenceAdmin = licenceService.CreateLicenceAdministrator(true, null);

                //See if we have to register this product
                Boolean productFound = false;
                LicenceAdministrator.Product product;
                // Products are scanned until ProductId is found or GetNextProduct reports no more
                // entries.
                while (!productFound && licenceAdmin.GetNextProduct(out product))
                {
                    if (product.m_ProductID == ProductId)
                    {
                        productFound = true;
                    }
                }

                // A product that is already registered only gets the trial key set. Otherwise it
                // is first registered together with the activation server and website.
                if (productFound)
                {
                    licenceAdmin.SetProductKey(ProductId, TrialProductKey);
                }
                else
                {
                    licenceAdmin.RegisterProduct(ProductId, ProductName, TrialProductKey, ActivationServer, ActivationWebsite);
                }

                LicenceActivator licenceActivator = licenceService.CreateLicenceActivator(ProductId, null);
                // Trial activation relies on the product having been set up with the trial key in
                // the previous step. The new state shows only after Validate runs again.
                licenceActivator.Trial(TrialActivationCode);

                this.Logger.Write("Activation of Trial License Success.", LogSeverity.Information, "Developer2", this.LoggingOriginator);
            }
            catch (Exception ex)
            {
                // Failures are logged and rethrown, so LicenseService.StartTrialLicense passes
                // them on to its caller. The service control is disposed in either case.
                this.Logger.WriteException("Error while activating trial license", "InternalError", this.LoggingOriginator, ex);
                throw;
            }
            finally
            {
                licenceService?.Dispose();
            }
        }
    }
}
