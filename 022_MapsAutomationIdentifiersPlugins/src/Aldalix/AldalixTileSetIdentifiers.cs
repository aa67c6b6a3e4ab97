namespace Maps.AutomationIdentifiers.Plugins.Aldalix
{
    /// <summary>
    /// The "Aldalix" prefix appears twice in every value here. Keep it exactly, because the markup
    /// uses the same text.
    /// </summary>
    public static class AldalixTileSetIdentifiers
    {
        public const string TileSetTab = "AldalixAldalixTileSetIdentifiersTileSetTab";

        public const string NameTextBox = "AldalixAldalixTileSetIdentifiersNameTextBox";

        /// <summary>
        /// TilesX and TilesY are kept as two ids so that each axis can be set on its own.
        /// </summary>
        public const string TilesXTextBox = "AldalixAldalixTileSetIdentifiersTilesXTextBox";

        public const string TilesYTextBox = "AldalixAldalixTileSetIdentifiersTilesYTextBox";

        /// <summary>
        /// TileHFW and TotalHFW differ only in their first word. Make sure a test uses the right
        /// one for the field it means to check.
        /// </summary>
        public const string TileHFWTextBox = "AldalixAldalixTileSetIdentifiersTileHFWTextBox";

        public const string TotalHFWTextBox = "AldalixAldalixTileSetIdentifiersTotalHFWTextBox";

        public const string ResolutionComboBox = "AldalixAldalixTileSetIdentifiersResolutionComboBox";

        public const string PixelSizeTextBox = "AldalixAldalixTileSetIdentifiersPixelSizeTextBox";
    }
}
