using System;
using System.Configuration;
using System.Globalization;
using Rendario.Applications.Common.Omp.Interface;

namespace TemApp.OneOmp
{
    /// <summary>
    /// <inheritdoc cref="IConfigHelper"/> The values come from the appSettings of the program's
    /// .config file.
    /// </summary>
    public class ConfigHelper : IConfigHelper
    {
        /// <summary>The setting that switches camera capabilities on: "true", or the lowest TEM server version it is on for.</summary>
        public const string CameraCapabilitiesKey = "CameraCapabilitiesEnabled";

        public string GetAppSetting(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }

        public bool GetAppSetting(string key, bool defaultValue)
        {
            return bool.TryParse(GetAppSetting(key), out bool value) ? value : defaultValue;
        }

        public double GetAppSetting(string key, double defaultValue)
        {
            return double.TryParse(GetAppSetting(key), NumberStyles.Float, CultureInfo.InvariantCulture, out double value) ? value : defaultValue;
        }

        /// <summary>
        /// "true" switches the feature on for every version, a version number for that version and
        /// later ones; missing or anything else leaves it off.
        /// </summary>
        public bool IsCapFeatureEnabledForTemServerVersion(Version temServerVersion)
        {
            var text = GetAppSetting(CameraCapabilitiesKey);
            if (bool.TryParse(text, out bool enabled))
            {
                return enabled;
            }
            return Version.TryParse(text, out Version fromVersion) && temServerVersion >= fromVersion;
        }
    }
}
