/*
 * Provides the string identifiers for the auto functions settings of the TemEftem tileset
 * properties as public constants. Each value carries the TemTemEftem prefix before the class and
 * member names, which sets these strings apart from the Tem.Stem class of the same name.
 */
namespace Maps.AutomationIdentifiers.Plugins.Tem.TemEftem.TileSetProperties
{
    /// <summary>
    /// This class encapsulates the identifiers related to the auto functions tab of the TEM tileset properties view.
    /// </summary>
    public static class AutoFunctionsIdentifiers
    {
        public const string AutoFocusSettingsView = "TemTemEftemAutoFunctionsIdentifiersAutoFocusSettingsView";
        public const string DesiredDefocusTextBox = "TemTemEftemAutoFunctionsIdentifiersDesiredDefocusTextBox";
        public const string IterateToTextBox = "TemTemEftemAutoFunctionsIdentifiersIterateToTextBox";
        /// <summary>
        /// The TemEftem focus tab class also has a FocusMethodComboBox member. Only the class-name
        /// segment separates the two values: AutoFunctionsIdentifiersFocusMethodComboBox versus
        /// FocusTabIdentifiersFocusMethodComboBox.
        /// </summary>
        public const string FocusMethodComboBox = "TemTemEftemAutoFunctionsIdentifiersFocusMethodComboBox";
        public const string UseAutoStigmateCheckBox = "TemTemEftemAutoFunctionsIdentifiersUseAutoStigmateCheckBox";
        public const string UseThreeImageMethodCheckBox = "TemTemEftemAutoFunctionsIdentifiersUseThreeImageMethodCheckBox";
        public const string UseImageFilteringForFocusCheckBox = "TemTemEftemAutoFunctionsIdentifiersUseImageFilteringForFocusCheckBox";
        public const string ResetAutoFocusButton = "TemTemEftemAutoFunctionsIdentifiersResetAutoFocusButton";
    }
}
