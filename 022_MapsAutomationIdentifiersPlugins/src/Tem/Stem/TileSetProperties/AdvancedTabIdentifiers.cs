/*
 * Holds the fixed string identifiers for the advanced tab of the Tem.Stem tileset properties view
 * as public constants, with no state or behaviour beyond the values themselves. Each value is the
 * prefix TemStem, then the class name, then the member name. For example, SpotSizeComboBox becomes
 * TemStemAdvancedTabIdentifiersSpotSizeComboBox.
 */
namespace Maps.AutomationIdentifiers.Plugins.Tem.Stem.TileSetProperties
{
    /// <summary>
    ///     This class encapsulates the identifiers related to the advanced tab of the tem stem tileset properties view.
    /// </summary>
    public static class AdvancedTabIdentifiers
    {
        /// <summary>
        /// Being const, every value here is copied into each referencing assembly at compile time,
        /// so a changed string reaches those assemblies only once they are rebuilt.
        /// </summary>
        public const string AdvancedTab = "TemStemAdvancedTabIdentifiersAdvancedTab";
        public const string SpotSizeComboBox = "TemStemAdvancedTabIdentifiersSpotSizeComboBox";
        public const string BeamConvergenceAngleTextBox = "TemStemAdvancedTabIdentifiersBeamConvergenceAngleTextBox";
        public const string BeamConvergenceAngleRangeTextBox = "TemStemAdvancedTabIdentifiersBeamConvergenceAngleRangeTextBox";
        public const string GainTextBox = "TemStemAdvancedTabIdentifiersGainTextBox";
        public const string OffsetTextBox = "TemStemAdvancedTabIdentifiersOffsetTextBox";
        public const string UseImageCorrectionsCheckBox = "TemStemAdvancedTabIdentifiersUseImageCorrectionsCheckBox";
        public const string SettlingTimeTextBox = "TemStemAdvancedTabIdentifiersSettlingTimeTextBox";
        /// <summary>
        /// FromMicroscopeButton and ToMicroscopeButton reuse member names from the focus and
        /// tileset tab classes. The class-name segment keeps the strings distinct, e.g.
        /// TemStemFocusTabIdentifiersFromMicroscopeButton.
        /// </summary>
        public const string FromMicroscopeButton = "TemStemAdvancedTabIdentifiersFromMicroscopeButton";
        public const string ToMicroscopeButton = "TemStemAdvancedTabIdentifiersToMicroscopeButton";
        public const string C2AperturesComboBox = "TemStemAdvancedTabIdentifiersC2AperturesComboBox";
        public const string CameraLengthLabel = "TemStemAdvancedTabIdentifiersCameraLengthLabel";
    }
}
