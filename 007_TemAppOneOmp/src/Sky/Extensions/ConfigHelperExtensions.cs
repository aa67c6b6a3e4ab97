namespace TemApp.OneOmp.Sky.Extensions {
    using global::Rendario.Applications.Common.Omp.Interface;

    /// <summary>The settings of the Sky services.</summary>
    public static class ConfigHelperExtensions {
        public const string SkyRootServiceDiscoveryPathKey = "SkyRootServiceDiscoveryPath";

        /// <summary>The path of the root service discovery on this machine (app setting "SkyRootServiceDiscoveryPath"), or null when not set.</summary>
        public static string GetSkyRootServiceDiscoveryPath(this IConfigHelper configHelper) {
            return configHelper.GetAppSetting(SkyRootServiceDiscoveryPathKey);
        }
    }
}
