/*
 * Lists the string identifiers for the focus tab of the Tem.Stem tileset properties view as public
 * constants, following the TemStem plus class name plus member name pattern. Many member names
 * repeat in the TemEftem class of the same name. The separate namespace keeps the C# names apart,
 * and the TemStem prefix keeps the values apart.
 */
namespace Maps.AutomationIdentifiers.Plugins.Tem.Stem.TileSetProperties
{
    /// <summary>
    /// This class encapsulates the identifiers related to the focus tab of the stem tileset properties view.
    /// </summary>
    public static class FocusTabIdentifiers
    {
        public const string FocusTab = "TemStemFocusTabIdentifiersFocusTab";
        public const string FocusMethodComboBox = "TemStemFocusTabIdentifiersFocusMethodComboBox";
        public const string ObjectiveLensTextBox = "TemStemFocusTabIdentifiersObjectiveLensTextBox";
        public const string IntensityLensTextBox = "TemStemFocusTabIdentifiersIntensityLensTextBox";
        /// <summary>
        /// This class has separate IntensityFocusTextBox and ObjectiveFocusTextBox values, where
        /// the TemEftem focus tab has a single FocusTextBox.
        /// </summary>
        public const string IntensityFocusTextBox = "TemStemFocusTabIdentifiersIntensityFocusTextBox";
        public const string ObjectiveFocusTextBox = "TemStemFocusTabIdentifiersObjectiveFocusTextBox";
        public const string StageZTextBox = "TemStemFocusTabIdentifiersStageZTextBox";
        public const string GetButton = "TemStemFocusTabIdentifiersGetButton";
        /// <summary>
        /// SetFocus1ToggleButton to SetFocus3ToggleButton differ only in the digit, in both the
        /// member name and the value.
        /// </summary>
        public const string SetFocus1ToggleButton = "TemStemFocusTabIdentifiersSetFocus1ToggleButton";
        public const string SetFocus2ToggleButton = "TemStemFocusTabIdentifiersSetFocus2ToggleButton";
        public const string SetFocus3ToggleButton = "TemStemFocusTabIdentifiersSetFocus3ToggleButton";
        public const string FromMicroscopeButton = "TemStemFocusTabIdentifiersFromMicroscopeButton";
        public const string ToMicroscopeButton = "TemStemFocusTabIdentifiersToMicroscopeButton";
    }
}
