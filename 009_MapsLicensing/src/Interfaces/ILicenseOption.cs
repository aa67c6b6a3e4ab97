using System;

namespace Maps.Licensing.Interfaces
{
    /// <summary>
    /// One granted license option as the UI and the services see it. IsTrial and ExpirationDate
    /// describe this option alone, not the whole license.
    /// </summary>
    public interface ILicenseOption
    {
        /// <summary>
        /// Get license name
        /// </summary>
        LicenseOptionName LicenseName { get; }

        /// <summary>
        /// Get license display name
        /// </summary>
        string LicenseDisplayName { get; }

        /// <summary>
        /// Get license description
        /// </summary>
        string LicenseDescription { get; }

        /// <summary>
        /// It indicates if this license has been activated.
        /// </summary>
        bool IsActivated { get; }

        /// <summary>
        /// It indicates if this license is based on trial
        /// </summary>
        bool IsTrial { get; }

        /// <summary>
        /// It indicates if this license expires.
        /// </summary>
        DateTime? ExpirationDate { get; }
    }
}
