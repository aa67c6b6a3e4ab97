using System;
using System.Collections.Generic;

namespace Maps.Licensing.Interfaces
{
    /// <summary>
    /// The Description attributes supply the display text, so renaming a member does not change
    /// what the UI shows. BProtectedOptions has no member for Editing, and MiningReporting there
    /// has none here.
    /// </summary>
    public enum LicenseOptionName
    {
        [System.ComponentModel.Description("Analytics")]
        Analytics,
        [System.ComponentModel.Description("Array Tomography")]
        ArrayTomography,
        [System.ComponentModel.Description("Annotations")]
        Annotations,
        [System.ComponentModel.Description("Project Editing")]
        Editing,
        [System.ComponentModel.Description("Stitching")]
        Stitching,
        [System.ComponentModel.Description("Color Correlation")]
        ColorCorrelation,
        [System.ComponentModel.Description("Stage Correlation")]
        StageCorrelation,
        [System.ComponentModel.Description("External Image Import")]
        ExternalImageImport,
        [System.ComponentModel.Description("LA Online")]
        LaOnline,
        [System.ComponentModel.Description("XT Online")]
        XtOnline,
        [System.ComponentModel.Description("TEM Online")]
        TemOnline,
        [System.ComponentModel.Description("AldalixOnline")]
        AldalixOnline,
        [System.ComponentModel.Description("Big Snapshot")]
        BigSnapshot,
        [System.ComponentModel.Description("Mineralogy")]
        Mineralogy,
        [System.ComponentModel.Description("Screenshot")]
        ScreenShot,
        [System.ComponentModel.Description("Aldalix SDK")]
        FeatureAldalixSdk,
        [System.ComponentModel.Description("Perseus Autofunctions")]
        PerseusAutofunctions
    }

    /// <summary>
    /// Contract shared by every licensing back end. Validate sets IsValid, the options,
    /// CanCreateProjects and the description together, so read them only after Validate has run.
    /// </summary>
    public interface ILicenseProvider
    {
        /// <summary>
        /// Gets if we are successfully registered with licensing server
        /// </summary>
        bool IsRegistered { get; }

        /// <summary>
        /// Get license validation state
        /// when false the NotValidLicenseMessage allows for UI binding
        /// </summary>
        bool IsValid { get; }

        /// <summary>
        /// Gets if this is an internal license
        /// </summary>
        bool IsInternal { get; }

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
        /// Gets a value indicating whether this instance is expired.
        /// </summary>
        bool IsExpired { get; }

        /// <summary>
		/// Get the expiry date of the license
		/// </summary>
        DateTime ExpiryDate { get; }

        /// <summary>
        /// Get the license options that are currently granted based on the system state
        /// </summary>
        /// <returns>IEnumerable<Interfaces.LicenseOption></returns>
		IEnumerable<ILicenseOption> GetLicensedOptions();

        /// <summary>
        /// Get CanCreateProjects which returns a flag showing if the current license allow the Analysis app to create new project.
        /// </summary>
        bool CanCreateProjects { get; }

        /// <summary>
        /// Get the string to be used to describe the license being used for help about
        /// </summary>
        string LicenseInfoDescription { get; }

        /// <summary>
        /// Validate the license state based on the last settings
        /// </summary>
        void Validate();

        /// <summary>
        /// Invalidate the license before a trial license is applied
        /// </summary>
        void Invalidate();

        /// <summary>
        /// Start the trial license
        /// </summary>
        void StartTrialLicense();

        /// <summary>
        /// Get if the trial license can be started.
        /// </summary>
        bool CanStartTrialLicense { get; }
    }
}
