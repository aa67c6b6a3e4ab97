using System;
using System.Collections.Generic;

namespace Maps.Licensing.Interfaces
{
    /// <summary>
    /// Front-facing license state for the application. Unlike a provider, its option getters can
    /// return null when no valid license exists.
    /// </summary>
    public interface ILicenseService
    {
        /// <summary>
        /// Get sets the value indicating if the last license validation was successful
        /// </summary>
        bool IsRegistered { get; }

        /// <summary>
        /// Get license validation state
        /// when false the NotValidLicenseMessage allows for UI binding
        /// </summary>
        bool IsValid { get; }

        /// <summary>
        /// Get string to display when the license is not valid
        /// reasons being expiration, license error, etc.
        /// </summary>
        string NotValidErrorMessage { get; }
        /// <summary>
        /// Get a status if the license is a trial
        /// </summary>
        bool IsTrialLicense { get; }

        /// <summary>
        /// Get if there is an internal license available
        /// </summary>
        bool IsInternalLicenseAvailable { get; }

        /// <summary>
        /// Gets if the active license model expired
        /// </summary>
        bool IsExpired { get; }

        /// <summary>
        /// Gets if the active license is internal
        /// </summary>
        bool IsInternal { get; }

        /// <summary>
        /// Get the expiry date of the license
        /// </summary>
        DateTime ExpiryDate { get; }

        /// <summary>
        /// Get the string to be used to describe the license being used for help about
        /// </summary>
        string LicenseInfoDescription { get; }

        /// <summary>
        /// Start the trial license
        /// </summary>
        void StartTrialLicense();

        /// <summary>
        /// Get if the trial license can start
        /// </summary>
        bool CanStartTrialLicense();

        /// <summary>
        /// Gets the list of license options
        /// </summary>
        /// <returns>LicenseOptions or null if license not valid</returns>
		IReadOnlyList<ILicenseOption> GetLicenseOptions();

        /// <summary>
        /// Gets a specific license option
        /// </summary>
        /// <returns>option or null if license does not exist</returns>
        ILicenseOption GetLicense(LicenseOptionName option);

        /// <summary>
        /// Get CanCreateProjects where a flag returned showing if the current license allow the Analysis app to create new project.
        /// </summary>
        bool CanCreateProjects { get; }
    }
}
