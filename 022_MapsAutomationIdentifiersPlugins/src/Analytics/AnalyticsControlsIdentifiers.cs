/*
 * Holds compile-time string constants that name the analytics context menu, the selection control
 * and the analytics settings control, each with its child elements. Each value is "Analytics",
 * then the class name, then the member name, so SelectionRadioButton holds
 * "AnalyticsAnalyticsControlsIdentifiersSelectionRadioButton". The members are const, so the
 * compiler copies each value into every assembly that reads it.
 */
namespace Maps.AutomationIdentifiers.Plugins.Analytics
{
    /// <summary>
    /// Identifiers for the analytics controls
    /// </summary>
    public static class AnalyticsControlsIdentifiers
    {
        public const string ContextMenuControl = "AnalyticsAnalyticsControlsIdentifiersContextMenuControl";
        public const string OpenAnalyticsDataFolderMenuItem = "AnalyticsAnalyticsControlsIdentifiersOpenAnalyticsDataFolderMenuItem";

        public const string SelectionControl = "AnalyticsAnalyticsControlsIdentifiersSelectionControl";
        public const string SelectionRadioButton = "AnalyticsAnalyticsControlsIdentifiersSelectionRadioButton";

        public const string AnalyticsSettingsControl = "AnalyticsAnalyticsControlsIdentifiersAnalyticsSettingsControl";
        public const string SelectedDetectorProviderComboBox = "AnalyticsAnalyticsControlsIdentifiersSelectedDetectorProviderComboBox";
        public const string DefaultAdditiveOpacitySlider = "AnalyticsAnalyticsControlsIdentifiersDefaultAdditiveOpacitySlider";
    }
}
