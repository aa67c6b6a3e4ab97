/*
 * Holds the shared state and validation flow for license providers. Validate first resets the
 * reported properties through Invalidate, then calls the derived DoValidation and logs its result.
 * An exception from DoValidation is caught and turned into an invalid state whose
 * NotValidErrorMessage is the exception message. Derived classes fill the protected setters and
 * LicensedOptions inside DoValidation.
 */
using Maps.Licensing.Interfaces;
using Maps.Logging.Interfaces;
using System;
using System.Collections.Generic;
using LogSeverity = Maps.Logging.LogSeverity;

namespace Maps.Licensing.Providers
{
    abstract public class BaseLicenseProvider : ILicenseProvider
    {
        protected ILogger Logger { get; }
        protected string LoggingOriginator { get; }
        protected string UserFriendlyName { get; }

        public bool IsInternal { get; protected set; }
        public bool IsRegistered { get; protected set; }
        public bool IsValid { get; protected set; }
        public string NotValidErrorMessage { get; protected set; }
        public bool IsTrialLicense { get; protected set; }
        public bool IsExpired { get; protected set; }
        public DateTime ExpiryDate { get; protected set; }
        public bool CanCreateProjects { get; protected set; }
        /// <summary>
        /// This returns the provider's own list, not a copy, so a later Validate or Invalidate
        /// empties what a caller still holds.
        /// </summary>
        public IEnumerable<ILicenseOption> GetLicensedOptions() => this.LicensedOptions;
        protected List<ILicenseOption> LicensedOptions { get; }
        public string LicenseInfoDescription { get; protected set; }

        protected BaseLicenseProvider(ILogger logger, string userFriendlyName)
        {
            this.UserFriendlyName = userFriendlyName;
            this.Logger = logger;

            this.LoggingOriginator = this.GetType().Name;
            // The list must exist before Invalidate runs, because Invalidate clears it.
            this.LicensedOptions = new List<ILicenseOption>();
            Invalidate();
        }

        public void Validate()
        {
            Invalidate();

            this.Logger.Trace($"Checking {this.UserFriendlyName}...", LogSeverity.Debug);
            try
            {
                if (DoValidation())
                {
                    this.Logger.Trace($"Licensing check for {this.UserFriendlyName} Ok", LogSeverity.Debug);
                }
                else
                {
                    this.Logger.Trace($"Licensing check for {this.UserFriendlyName} failed.", LogSeverity.Debug);
                }
            }
            catch (Exception ex)
            {
                this.Logger.WriteException("Error while validating " + this.UserFriendlyName + ".", "InternalError", LoggingOriginator, ex);
                IsValid = false;
                NotValidErrorMessage = ex.Message;
            }
        }

        /// <summary>
        /// CanStartTrialLicense and IsInternal are not reset here, so they keep the values from an
        /// earlier DoValidation until it sets them again. DateTime.MaxValue stands for no expiry.
        /// </summary>
        public void Invalidate()
        {
            IsValid = false;
            IsRegistered = false;
            CanCreateProjects = false;
            IsTrialLicense = false;
            LicenseInfoDescription = string.Empty;
            ExpiryDate = DateTime.MaxValue; // All licenses are open-ended by default, so this value should be changed when it becomes known.
            IsExpired = false;
            NotValidErrorMessage = string.Empty;
            this.LicensedOptions.Clear();
        }

        /// <summary>
        /// Derived classes must each implement their specific validation logic in this procedure
        /// </summary>
        protected abstract bool DoValidation();

        public bool CanStartTrialLicense { get; protected set; }

        public abstract void StartTrialLicense();
    }
}
