/*
 * Gives the string identifiers for the tileset tab of the Tem.Stem tileset properties view as
 * public constants. Each value joins TemStem, the class name and the member name. For example,
 * ModeComboBox yields TemStemTileSetTabIdentifiersModeComboBox. Any edit to a value changes the
 * string that referencing code compiles in.
 */
namespace Maps.AutomationIdentifiers.Plugins.Tem.Stem.TileSetProperties
{
    /// <summary>
    /// This class encapsulates the identifiers related to the tileset tab of the scanning stem tileset properties view.
    /// </summary>
    public static class TileSetTabIdentifiers
    {
        public const string TileSetTab = "TemStemTileSetTabIdentifiersTileSetTab";
        public const string NameTextBox = "TemStemTileSetTabIdentifiersNameTextBox";
        public const string TileSetTypeLabel = "TemStemTileSetTabIdentifiersTileSetTypeLabel";
        /// <summary>
        /// Tile count and overlap come as separate X and Y constants. The TemEftem template edit
        /// class instead has single TilesXYTextBox and OverlapXYTextBox values.
        /// </summary>
        public const string TilesXTextBox = "TemStemTileSetTabIdentifiersTilesXTextBox";
        public const string TilesYTextBox = "TemStemTileSetTabIdentifiersTilesYTextBox";
        public const string OverlapXTextBox = "TemStemTileSetTabIdentifiersOverlapXTextBox";
        public const string OverlapYTextBox = "TemStemTileSetTabIdentifiersOverlapYTextBox";
        public const string ModeComboBox = "TemStemTileSetTabIdentifiersModeComboBox";
        /// <summary>
        /// ScanFieldOfViewTextBox, DwellTimeTextBox, ScanRotationTextBox and the two detector
        /// values have no counterpart in the TemEftem tileset tab. That class has camera,
        /// magnification and exposure time values instead.
        /// </summary>
        public const string ScanFieldOfViewTextBox = "TemStemTileSetTabIdentifiersScanFieldOfViewTextBox";
        public const string ResolutionComboBox = "TemStemTileSetTabIdentifiersResolutionComboBox";
        public const string DwellTimeTextBox = "TemStemTileSetTabIdentifiersDwellTimeTextBox";
        public const string ScanRotationTextBox = "TemStemTileSetTabIdentifiersScanRotationTextBox";
        public const string DefaultDetectorComboBox = "TemStemTileSetTabIdentifiersDefaultDetectorComboBox";
        public const string DetectorCheckBox = "TemStemTileSetTabIdentifiersDetectorCheckBox";
        /// <summary>
        /// The microscope buttons share member names with the other Tem.Stem tab classes and differ
        /// from them only in the class-name part of the value.
        /// </summary>
        public const string FromMicroscopeButton = "TemStemTileSetTabIdentifiersFromMicroscopeButton";
        public const string ToMicroscopeButton = "TemStemTileSetTabIdentifiersToMicroscopeButton";
    }
}
