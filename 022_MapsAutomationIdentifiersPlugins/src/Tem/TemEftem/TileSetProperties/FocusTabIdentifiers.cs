/*
 * Lists the string identifiers for the focus tab of the TemEftem tileset properties view as public
 * constants. Values are TemTemEftem plus the class name plus the member name. They match the
 * Tem.Stem focus tab values member for member except in prefix, wherever the member names
 * coincide.
 */
namespace Maps.AutomationIdentifiers.Plugins.Tem.TemEftem.TileSetProperties
{
    /// <summary>
    /// This class encapsulates the identifiers related to the focus tab of the TEM-EFTEM tileset properties view.
    /// </summary>
    public static class FocusTabIdentifiers
    {
        public const string FocusTab = "TemTemEftemFocusTabIdentifiersFocusTab";
        public const string FocusMethodComboBox = "TemTemEftemFocusTabIdentifiersFocusMethodComboBox";
        /// <summary>
        /// NominalDefocusTextBox and the single FocusTextBox appear here instead of the intensity
        /// lens and the separate intensity and objective focus values of the Tem.Stem focus tab.
        /// </summary>
        public const string NominalDefocusTextBox = "TemTemEftemFocusTabIdentifiersNominalDefocusTextBox";
        public const string ObjectiveLensTextBox = "TemTemEftemFocusTabIdentifiersObjectiveLensTextBox";
        public const string FocusTextBox = "TemTemEftemFocusTabIdentifiersFocusTextBox";
        public const string StageZTextBox = "TemTemEftemFocusTabIdentifiersStageZTextBox";
        public const string GetButton = "TemTemEftemFocusTabIdentifiersGetButton";
        /// <summary>
        /// The three toggle button values differ only by their digit.
        /// </summary>
        public const string SetFocus1ToggleButton = "TemTemEftemFocusTabIdentifiersSetFocus1ToggleButton";
        public const string SetFocus2ToggleButton = "TemTemEftemFocusTabIdentifiersSetFocus2ToggleButton";
        public const string SetFocus3ToggleButton = "TemTemEftemFocusTabIdentifiersSetFocus3ToggleButton";
        public const string FromMicroscopeButton = "TemTemEftemFocusTabIdentifiersFromMicroscopeButton";
        public const string ToMicroscopeButton = "TemTemEftemFocusTabIdentifiersToMicroscopeButton";
    }
}
