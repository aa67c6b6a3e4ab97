using System;

namespace TemApp.Core.Utilities.Interfaces
{
    /// <summary>Access to the application's configuration settings.</summary>
    public interface IConfigHelper
    {
        /// <summary>Whether the camera-capabilities feature is switched on for the given TEM server version.</summary>
        bool IsCapFeatureEnabledForTemServerVersion(Version temServerVersion);
    }
}
