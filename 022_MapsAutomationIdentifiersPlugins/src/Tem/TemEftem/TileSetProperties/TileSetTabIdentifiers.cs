/*
 * Defines the string identifiers for the tileset tab of the TemEftem tileset properties view as
 * public constants. Each value joins TemTemEftem, the class name and the member name, e.g.
 * CameraComboBox gives TemTemEftemTileSetTabIdentifiersCameraComboBox.
 */
namespace Maps.AutomationIdentifiers.Plugins.Tem.TemEftem.TileSetProperties
{
    /// <summary>
    /// This class encapsulates the identifiers related to the tileset tab of the TEM-EFTEM tileset properties view.
    /// </summary>
    public static class TileSetTabIdentifiers
    {
        public const string TileSetTab = "TemTemEftemTileSetTabIdentifiersTileSetTab";
        public const string NameTextBox = "TemTemEftemTileSetTabIdentifiersNameTextBox";
        public const string TileSetTypeLabel = "TemTemEftemTileSetTabIdentifiersTileSetTypeLabel";
        /// <summary>
        /// CameraComboBox, MagnificationComboBox and ExposureTimeTextBox appear here but not in the
        /// Tem.Stem tileset tab class. That class instead has mode, scan and detector values.
        /// </summary>
        public const string CameraComboBox = "TemTemEftemTileSetTabIdentifiersCameraComboBox";
        public const string TilesXTextBox = "TemTemEftemTileSetTabIdentifiersTilesXTextBox";
        public const string TilesYTextBox = "TemTemEftemTileSetTabIdentifiersTilesYTextBox";
        public const string OverlapXTextBox = "TemTemEftemTileSetTabIdentifiersOverlapXTextBox";
        public const string OverlapYTextBox = "TemTemEftemTileSetTabIdentifiersOverlapYTextBox";
        public const string ResolutionComboBox = "TemTemEftemTileSetTabIdentifiersResolutionComboBox";
        public const string MagnificationComboBox = "TemTemEftemTileSetTabIdentifiersMagnificationComboBox";
        public const string ExposureTimeTextBox = "TemTemEftemTileSetTabIdentifiersExposureTimeTextBox";
        /// <summary>
        /// These buttons differ from their namesakes in the other TemEftem tab classes only in the
        /// class-name segment.
        /// </summary>
        public const string FromMicroscopeButton = "TemTemEftemTileSetTabIdentifiersFromMicroscopeButton";
        public const string ToMicroscopeButton = "TemTemEftemTileSetTabIdentifiersToMicroscopeButton";
    }
}
