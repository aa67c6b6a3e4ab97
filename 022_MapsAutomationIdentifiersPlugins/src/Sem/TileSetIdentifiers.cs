/*
 * Constants for the Sem tile-set controls, each value being "SemTileSetIdentifiers" followed by
 * the member name. The class has no logic, and its values are compiled into whatever assembly
 * refers to them.
 */
namespace Maps.AutomationIdentifiers.Plugins.Sem
{
    public static class TileSetIdentifiers
    {
        public const string BeamTypeControl = "SemTileSetIdentifiersBeamTypeControl";

        public const string AcquisitionTypeComboBox = "SemTileSetIdentifiersAcquisitionTypeComboBox";

        public const string TileSetControl = "SemTileSetIdentifiersTileSetControl";

        /// <summary>
        /// NameTextBox, PixelSizeTextBox and TotalHFWTextBox also appear in the Aldalix tile-set
        /// class. There the prefix is "AldalixAldalixTileSetIdentifiers", so the values differ and
        /// the two sets cannot stand in for each other.
        /// </summary>
        public const string NameTextBox = "SemTileSetIdentifiersNameTextBox";

        public const string FramesCheckBox = "SemTileSetIdentifiersFramesCheckBox";

        public const string FramesTextBox = "SemTileSetIdentifiersFramesTextBox";

        public const string TileSetDimensionsControl = "SemTileSetIdentifiersTileSetDimensionsControl";

        public const string TilesXYRadioButton = "SemTileSetIdentifiersTilesXYRadioButton";

        public const string ColumnsTextBox = "SemTileSetIdentifiersColumnsTextBox";

        public const string RowsTextBox = "SemTileSetIdentifiersRowsTextBox";

        public const string HFWRadioButton = "SemTileSetIdentifiersHFWRadioButton";

        public const string HFWTextBox = "SemTileSetIdentifiersHFWTextBox";

        public const string TotalHFWRadioButton = "SemTileSetIdentifiersTotalHFWRadioButton";

        public const string TotalHFWTextBox = "SemTileSetIdentifiersTotalHFWTextBox";

        public const string ResolutionsComboBox = "SemTileSetIdentifiersResolutionsComboBox";

        public const string PixelSizeTextBox = "SemTileSetIdentifiersPixelSizeTextBox";

        public const string TileSetDwellTimeControl = "SemTileSetIdentifiersTileSetDwellTimeControl";

        public const string DwellTimeComboBox = "SemTileSetIdentifiersDwellTimeComboBox";
    }
}
