using System;

namespace Rendario.Applications.Common.Omp.Interface
{
    /// <summary>Access to the application's configuration settings.</summary>
    public interface IConfigHelper
    {
        /// <summary>Whether the camera-capabilities feature is switched on for the given TEM server version.</summary>
        bool IsCapFeatureEnabledForTemServerVersion(Version temServerVersion);

        /// <summary>The setting's text, or null when it is missing.</summary>
        string GetAppSetting(string key);

        /// <summary>The setting as a boolean, or the default when it is missing or no boolean.</summary>
        bool GetAppSetting(string key, bool defaultValue);

        /// <summary>The setting as a number (invariant culture), or the default when it is missing or no number.</summary>
        double GetAppSetting(string key, double defaultValue);
    }
}
