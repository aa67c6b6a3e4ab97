/*
 * Constants for the Tem microscope settings, each "TemSettingsMicroscopeSettingsIdentifiers" plus
 * the member name. Here the Settings part of the prefix does match the Tem.Settings namespace.
 */
namespace Maps.AutomationIdentifiers.Plugins.Tem.Settings
{
    public static class MicroscopeSettingsIdentifiers
    {
        /// <summary>
        /// This name and the next one order the words Failed and AutoFunctions differently. Copy
        /// each spelling exactly.
        /// </summary>
        public const string IgnoredFailedAutoFunctionsCheckBox = "TemSettingsMicroscopeSettingsIdentifiersIgnoredFailedAutoFunctionsCheckBox";

        public const string AutoFunctionsFailedDialogTimeoutTextBox = "TemSettingsMicroscopeSettingsIdentifiersAutoFunctionsFailedDialogTimeoutTextBox";

        public const string UseBacklashCorrectionCheckBox = "TemSettingsMicroscopeSettingsIdentifiersUseBacklashCorrectionCheckBox";

        public const string StageAxisAngleCorrectionTextBox = "TemSettingsMicroscopeSettingsIdentifiersStageAxisAngleCorrectionTextBox";

        public const string StemScanOrientationCorrectionTextBox = "TemSettingsMicroscopeSettingsIdentifiersStemScanOrientationCorrectionTextBox";

        public const string BeamBlankerUnblankSettingTimeTextBox = "TemSettingsMicroscopeSettingsIdentifiersBeamBlankerUnblankSettingTimeTextBox";
    }
}
