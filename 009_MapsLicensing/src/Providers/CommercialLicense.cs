using System.Collections.Generic;
using Maps.Licensing.Interfaces;

namespace Maps.Licensing.Providers
{
    /// <summary>
    /// Define "custom" Maps licenses
    /// </summary>
    public class CommercialLicense
    {
        /// <summary>
        /// Display name license.
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// Short name of the license.
        /// </summary>
        public string ShortName { get; set; }

        /// <summary>
        /// Options enabled for this license.
        /// </summary>
        public IEnumerable<ILicenseOption> EnabledOptions { get; set; }
    }
}
