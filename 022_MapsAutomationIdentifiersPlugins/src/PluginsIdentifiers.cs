namespace Maps.AutomationIdentifiers.Plugins
{
    /// <summary>
    /// Common identifiers for all plugins
    /// </summary>
    public static class PluginsIdentifiers
    {
        /// <summary>
        /// Shared by all plugins, so these can match a button in more than one plugin when several
        /// are shown.
        /// </summary>
        public const string FromMicroscopeButton = "PluginsPluginsIdentifiersFromMicroscopeButton";
        public const string ToMicroscopeButton = "PluginsPluginsIdentifiersToMicroscopeButton";
    }
}
