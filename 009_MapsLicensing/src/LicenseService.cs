/*
 * Decides which license source governs the application and which feature options it grants. The
 * constructor takes providers in priority order, and InitLicense validates them one by one,
 * keeping a current provider and stopping at the first valid one. When that provider is valid, its
 * options are copied into licensedOptions, an Editing option is derived from the editing-related
 * options, and a text summary is built. The state properties then forward to the current provider,
 * with fixed defaults when there is none. The choice is made once, in the constructor, and no
 * later call here repeats it.
 */
using Rendario.Applications.Licensing;
using Maps.Licensing.FlexNet;
using Maps.Licensing.Interfaces;
using Maps.Licensing.Providers;
using Maps.Logging.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using LogSeverity = Maps.Logging.LogSeverity;


namespace Maps.Licensing
{
    public class LicenseService : ILicenseService
    {
        private const string LoggingOriginator = nameof(LicenseService);
        protected readonly IList<ILicenseProvider> licenseProviders;
        protected ILicenseProvider currentProvider;
        protected readonly ILogger logger;
        protected readonly IList<ILicenseOption> licensedOptions = new List<ILicenseOption>();
        /// <summary>
        /// This is evaluated once, when the service is created and before the constructor body
        /// runs. It does not depend on which provider is chosen.
        /// </summary>
        public bool IsInternalLicenseAvailable { get; } = LicenseServiceClient.IsLicensed(BProtectedLicenseProvider.ProductId, BProtectedLicenseProvider.ProductName);

        /// <summary>
        /// Argument order is the priority order: offline viewer, dongle, FlexNet,
        /// BProtectedLicenseProvider, then internal licensing.
        /// </summary>
        public LicenseService(ILogger logger, string appDataPath = null, bool startAsOfflineViewer = false)
            : this(
                logger,
                new OfflineViewerLicenseProvider(logger, startAsOfflineViewer),
                new DongleLicenseProvider(logger, new Dongle()),
                new FlexNetLicenseProvider(logger, new FlexNetLicenseChecker(logger)),
                new BProtectedLicenseProvider(logger),
                new InternalLicensingProvider(logger, appDataPath))
        {
        }

        internal LicenseService(ILogger logger, params ILicenseProvider[] licenseProvidersInOrderOfPriority)
        {
            this.logger = logger;
            licenseProviders = new List<ILicenseProvider>(licenseProvidersInOrderOfPriority);
            InitLicense();
        }

        private void InitLicense()
        {
            EvaluateOptions(new List<ILicenseOption>());

            //Pick one to be the current license
            ILicenseProvider licenseProvider = null;

            foreach (var provider in this.licenseProviders)
            {
                try
                {
                    // An exception thrown here is logged and the provider is reset to invalid, so
                    // one failing provider does not stop the loop from reaching the rest.
                    provider.Validate();
                }
                catch (Exception ex)
                {
                    //Protect against a broken provider breaking the entire Licensing Service.
                    this.logger.WriteException("Error while validating license.", "InternalError", LoggingOriginator, ex);
                    provider.Invalidate();
                }

                // A later provider replaces an invalid candidate when it is valid or is an
                // ICustomerOfficialProvider. Example: with A invalid, B invalid but official, and
                // C valid, A is taken first, B replaces it, then C replaces B and the loop stops.
                // If C were invalid and not official, B would stay current, so B's
                // NotValidErrorMessage is the one reported.
                if (licenseProvider == null ||
                    (!licenseProvider.IsValid && (provider is ICustomerOfficialProvider || provider.IsValid))) //If the default license is invalid, then see if any other provider can replace it as the current provider.
                {
                    licenseProvider = provider;
                }

                if (licenseProvider.IsValid)
                {
                    break;
                }
            }

            this.currentProvider = licenseProvider;

            // currentProvider is null only when the provider list is empty; in that case
            // LicenseInfoDescription stays null.
            if (this.currentProvider != null)
            {
                // Options from an invalid provider are never copied, so an invalid license grants
                // no options.
                if (this.IsValid)
                {
                    EvaluateOptions(this.currentProvider.GetLicensedOptions());
                }

                AppendLicensedOptionsDescription();
            }
        }

        private void AppendLicensedOptionsDescription()
        {
            this.LicenseInfoDescription = this.currentProvider.LicenseInfoDescription;
            // For options X and Y, the result is the provider's text followed by "\n  Licensed
            // Options - \n    X,\n    Y". Every entry is listed, activated or not, and each name
            // goes through LicenseDisplayName, which throws for an enum member without a
            // Description.
            this.LicenseInfoDescription += "\n  Licensed Options - \n    ";
            for (int i = 0; i < this.licensedOptions.Count; i++)
            {
                this.LicenseInfoDescription += this.licensedOptions[i].LicenseDisplayName;
                if (i < this.licensedOptions.Count - 1)
                {
                    this.LicenseInfoDescription += ",\n    ";
                }
            }
        }

        private void EvaluateOptions(IEnumerable<ILicenseOption> options)
        {
            foreach (var o in options)
            {
                this.licensedOptions.Add(o);
            }

            // GetLicenseOptions already drops options that are not activated, so only activated
            // editing-related options count here.
            var editingOptions = this.GetLicenseOptions().Where(l => l.LicenseName == LicenseOptionName.Stitching ||
                                                                     l.LicenseName == LicenseOptionName.ExternalImageImport ||
                                                                     l.LicenseName == LicenseOptionName.XtOnline ||
                                                                     l.LicenseName == LicenseOptionName.TemOnline ||
                                                                     l.LicenseName == LicenseOptionName.LaOnline ||
                                                                     l.LicenseName == LicenseOptionName.AldalixOnline);

            //Evaluate editing license
            if (this.licensedOptions.Any(l => l != null && l.LicenseName == LicenseOptionName.Editing) == false)
            {
                // Editing is derived only when no option named Editing exists yet. Any open-ended
                // source makes Editing open-ended; otherwise Editing takes the latest expiry. For
                // example, sources ending on d1 and a later d2 give Editing the expiry d2.
                var editExpirationDates = editingOptions
                            .Where(l => l.IsActivated)
                            .Select(l => l.ExpirationDate);

                if (editExpirationDates.Count() != 0)
                {
                    // An Editing option derived this way is always activated and never marked as a
                    // trial, even when its sources are trial options.
                    this.licensedOptions.Add(
                        editExpirationDates.Any(d => d is null)
                            ? new LicenseOption(LicenseOptionName.Editing, true, false, null)
                            : new LicenseOption(LicenseOptionName.Editing, true, false, editExpirationDates.Max()));
                }
            }
        }

        public bool IsValid => this.currentProvider != null && this.currentProvider.IsValid;
        public string NotValidErrorMessage => this.currentProvider == null ? string.Empty : this.currentProvider.NotValidErrorMessage;
        public bool IsTrialLicense => this.currentProvider != null && this.currentProvider.IsTrialLicense;
        public bool IsExpired => this.currentProvider != null && this.currentProvider.IsExpired;
        public bool IsRegistered => this.currentProvider != null && this.currentProvider.IsRegistered;
        /// <summary>
        /// With no current provider, DateTime.MaxValue reports no expiry, the same default the
        /// providers use.
        /// </summary>
        public DateTime ExpiryDate => this.currentProvider != null ? this.currentProvider.ExpiryDate : DateTime.MaxValue;
        public string LicenseInfoDescription { get; private set; }
        public bool CanCreateProjects => this.currentProvider != null && this.currentProvider.CanCreateProjects;
        public bool IsInternal => this.currentProvider != null && this.currentProvider.IsInternal;

        public void StartTrialLicense()
        {
            this.logger.Write("Start Trial License...", LogSeverity.Debug, "Developer2", LoggingOriginator);
            // Only the first provider in priority order that can start a trial is used. The
            // license state is not re-evaluated afterwards, so IsValid and the options keep their
            // construction-time values.
            foreach (var provider in this.licenseProviders)
            {
                if (provider.CanStartTrialLicense)
                {
                    provider.StartTrialLicense();
                    return;
                }
            }
            throw new NotSupportedException("No providers are able to start a trial license.");
        }

        public bool CanStartTrialLicense()
        {
            return this.licenseProviders.Any(p => p.CanStartTrialLicense);
        }

        public IReadOnlyList<ILicenseOption> GetLicenseOptions()
        {
            // Returns a copy, so later additions to licensedOptions do not show up in an earlier
            // result.
            var enabledOptions = this.licensedOptions.Where(l => l.IsActivated);
            return enabledOptions.ToList().AsReadOnly();
        }

        public ILicenseOption GetLicense(LicenseOptionName option)
        {
            // Unlike GetLicenseOptions, this also finds entries that are not activated.
            // SingleOrDefault throws if two entries share a name. A missing option comes back as a
            // new inactive, non-trial option with no expiry, never as null.
            var license = licensedOptions.SingleOrDefault(l => l.LicenseName == option);
            return license ?? new LicenseOption(option, false, false, null);
        }
    }
}
