using System.Configuration;

namespace Rendario.Applications.Common.Omp.Offline
{
    /// <summary>Reads the application's settings (appSettings of the program's .config file).</summary>
    internal class ConfigHelper
    {
        /// <summary>The setting as a boolean; no value when it is missing or not "true"/"false".</summary>
        public bool? GetBoolFromAppSettings(string key)
        {
            var text = ConfigurationManager.AppSettings[key];
            return bool.TryParse(text, out bool value) ? value : (bool?)null;
        }
    }
}
