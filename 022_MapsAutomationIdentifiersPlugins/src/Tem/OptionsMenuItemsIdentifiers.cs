/*
 * Four menu-item constants with the prefix "TemSettingsOptionsMenuItemsIdentifiers". Settings is
 * part of that prefix even though the class sits directly in the Tem namespace, so the value
 * cannot be derived from the namespace path alone.
 */
namespace Maps.AutomationIdentifiers.Plugins.Tem
{
    public static class OptionsMenuItemsIdentifiers
    {
        public const string OptionsMenuItem = "TemSettingsOptionsMenuItemsIdentifiersOptionsMenuItem";

        public const string AlignmentCorrectionsMenuItem = "TemSettingsOptionsMenuItemsIdentifiersAlignmentCorrectionsMenuItem";

        public const string DefaultAutoFunctionsTemplatesMenuItem = "TemSettingsOptionsMenuItemsIdentifiersDefaultAutoFunctionsTemplatesMenuItem";

        public const string AutomaticHistogramStretchingMenuItem = "TemSettingsOptionsMenuItemsIdentifiersAutomaticHistogramStretchingMenuItem";
    }
}
