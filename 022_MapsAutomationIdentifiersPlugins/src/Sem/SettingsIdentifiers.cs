/*
 * Constants for the Sem settings controls, each "SemSettingsIdentifiers" plus the member name.
 * Three of them end with a format placeholder and must be completed before use; the rest are used
 * as written.
 */
namespace Maps.AutomationIdentifiers.Plugins.Sem
{
    public static class SettingsIdentifiers
    {
        public const string ImageGrabControl = "SemSettingsIdentifiersImageGrabControl";

        /// <summary>
        /// This value and the next two end in {0}, a composite-format placeholder. For example,
        /// string.Format(ResolutionsComboBox, 2) gives
        /// "SemSettingsIdentifiersResolutionsComboBox2", and string.Format with no argument for it
        /// throws FormatException. Used unformatted, the literal braces stay in the text.
        /// </summary>
        public const string ResolutionsComboBox = "SemSettingsIdentifiersResolutionsComboBox{0}";

        public const string DwellTextBox = "SemSettingsIdentifiersDwellTextBox{0}";

        public const string FramesTextBox = "SemSettingsIdentifiersFramesTextBox{0}";

        public const string MicroscopeControl = "SemSettingsIdentifiersMicroscopeControl";

        public const string CriticalTimeCheckbox = "SemSettingsIdentifiersCriticalTimeCheckbox";

        public const string CriticalTimeTextBox = "SemSettingsIdentifiersCriticalTimeTextBox";

        public const string UseDegaussCheckBox = "SemSettingsIdentifiersUseDegaussCheckBox";

        public const string OpticsDelayTextBox = "SemSettingsIdentifiersOpticsDelayTextBox";

        public const string StageDelayTextBox = "SemSettingsIdentifiersStageDelayTextBox";

        public const string ClearButton = "SemSettingsIdentifiersClearButton";

        public const string NavCamAlignmentButton = "SemSettingsIdentifiersNavCamAlignmentButton";

        public const string DoorMountedCheckBox = "SemSettingsIdentifiersDoorMountedCheckBox";

        public const string FromToMicroscopeCheckBox = "SemSettingsIdentifiersFromToMicroscopeCheckBox";

        public const string ElectronBeamWakeUpTimeTextBox = "SemSettingsIdentifiersElectronBeamWakeUpTimeTextBox";

        public const string TilePreviewControl = "SemSettingsIdentifiersTilePreviewControl";
    }
}
