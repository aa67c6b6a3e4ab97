/*
 * Exposes three acquisition settings as static properties, each of which fetches the configuration
 * section anew on every read.
 */
using System.Configuration;

namespace Rendario.Applications.Common.Omp.Interface
{
    /// <summary>
    /// The application's defaults for camera acquisitions, from the configuration section
    /// "acquisitionConfiguration" (e.g. &lt;acquisitionConfiguration electronCountingEnabled="true"/&gt;);
    /// without the section the defaults below apply.
    /// </summary>
    public class AcquisitionConfigurationSection : ConfigurationSection
    {
        public const string SectionName = "acquisitionConfiguration";

        /// <summary>
        /// When the section is absent or of another type, a fresh instance answers with the
        /// attribute defaults: false, false and 1.
        /// </summary>
        private static AcquisitionConfigurationSection Current =>
            ConfigurationManager.GetSection(SectionName) as AcquisitionConfigurationSection ?? new AcquisitionConfigurationSection();

        /// <summary>
        /// The Value properties read one section object; the static properties below wrap them for
        /// callers that hold no section.
        /// </summary>
        [ConfigurationProperty("electronCountingEnabled", DefaultValue = false)]
        public bool ElectronCountingEnabledValue => (bool)this["electronCountingEnabled"];

        [ConfigurationProperty("alignIntegratedImageEnabled", DefaultValue = false)]
        public bool AlignIntegratedImageEnabledValue => (bool)this["alignIntegratedImageEnabled"];

        /// <summary>
        /// An attribute text that does not convert to the declared type makes loading the section
        /// throw.
        /// </summary>
        [ConfigurationProperty("superResolutionFactor", DefaultValue = 1)]
        public int SuperResolutionFactorValue => (int)this["superResolutionFactor"];

        public static bool ElectronCountingEnabled => Current.ElectronCountingEnabledValue;

        public static bool AlignIntegratedImageEnabled => Current.AlignIntegratedImageEnabledValue;

        public static int SuperResolutionFactor => Current.SuperResolutionFactorValue;
    }
}
