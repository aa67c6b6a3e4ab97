/*
 * Tem auto-function constants, most of them built as "TemCommonAutoFunctionsIdentifiers" plus the
 * member name. One value uses a different prefix.
 */
namespace Maps.AutomationIdentifiers.Plugins.Tem
{
    public static class CommonAutoFunctionsIdentifiers
    {
        public const string TileSetAutoFunctionsTab = "TemCommonAutoFunctionsIdentifiersTileSetAutoFunctionsTab";

        public const string AutoFunctionSettingsDialogView = "TemCommonAutoFunctionsIdentifiersAutoFunctionSettingsDialogView";

        public const string AutoEucentricSettingsView = "TemCommonAutoFunctionsIdentifiersAutoEucentricSettingsView";

        public const string AdvancedSetupButton = "TemCommonAutoFunctionsIdentifiersAdvancedSetupButton";

        public const string ConfigurationButton = "TemCommonAutoFunctionsIdentifiersConfigurationButton";

        public const string FinalStageAngleTextBox = "TemCommonAutoFunctionsIdentifiersFinalStageAngleTextBox";

        public const string MaximumZHeightDeviation = "TemCommonAutoFunctionsIdentifiersMaximumZHeightDeviation";

        /// <summary>
        /// This value starts with "TemTemEftemCommonAutoFunctionsIdentifiers", not the prefix its
        /// siblings share. It cannot be rebuilt from the class and member names and must be used
        /// exactly as written.
        /// </summary>
        public const string UseImageFilteringForEucentricCheckBox = "TemTemEftemCommonAutoFunctionsIdentifiersUseImageFilteringForEucentricCheckBox";

        public const string ResetAutoEucentricButton = "TemCommonAutoFunctionsIdentifiersResetAutoEucentricButton";
    }
}
