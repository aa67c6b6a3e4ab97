/*
 * Describes one licensed feature: its enum name, whether it is activated, whether it comes from a
 * trial, and an optional expiry, where null means open-ended. All of these are fixed at
 * construction, and only LicenseDescription can change later. The display name is read from the
 * Description attribute on the matching LicenseOptionName member.
 */
using Maps.Licensing.Interfaces;
using System;
using System.ComponentModel;
using System.Linq;


namespace Maps.Licensing
{
    public class LicenseOption : ILicenseOption
    {
        private readonly DateTime? _expiryDate;

        /// <summary>
        /// The one-argument form is a full, permanent license: activated, not a trial and with no
        /// expiry.
        /// </summary>
        public LicenseOption(LicenseOptionName licenseName)
        {
            this.LicenseName = licenseName;

            this.IsActivated = true;

            IsTrial = false;

            this._expiryDate = null;
        }

        public LicenseOption(LicenseOptionName licenseName, bool isActivated, bool isTrial, DateTime? expirationDate = null)
        {
            this.LicenseName = licenseName;
            this.IsActivated = isActivated;
            IsTrial = isTrial;
           this._expiryDate = expirationDate;
        }

        public LicenseOptionName LicenseName { get; }

        public string LicenseDisplayName
        {
            get
            {
                // This lookup runs by reflection on every read. A member without a Description
                // attribute makes the getter throw instead of returning a name.
                var descriptionAttr = typeof(LicenseOptionName)
                    .GetField(this.LicenseName.ToString())
                    .GetCustomAttributes(false)
                    .OfType<DescriptionAttribute>()
                    .SingleOrDefault();
                if (descriptionAttr == null)
                {
                    throw new Exception("New licensing option " + this.LicenseName + " is missing a user friendly name. A developer must add this to the LicenseName enum.");
                }
                return descriptionAttr.Description;
            }
        }

        public string LicenseDescription { get; set; }
        public bool IsActivated { get; }
        public bool IsTrial { get; }
        public DateTime? ExpirationDate => _expiryDate;
    }
}
