/*
 * Three string constants, each the text "AnalyticsStatusBarIdentifiers" followed by its own member
 * name, with no logic or state.
 */
namespace Maps.AutomationIdentifiers.Plugins.Analytics
{
    public static class StatusBarIdentifiers
    {
        public const string StatusBarItemControl = "AnalyticsStatusBarIdentifiersStatusBarItemControl";

        public const string ShowSimulatorMenuItem = "AnalyticsStatusBarIdentifiersShowSimulatorMenuItem";

        public const string StatusEllipseGrid = "AnalyticsStatusBarIdentifiersStatusEllipseGrid";
    }
}
