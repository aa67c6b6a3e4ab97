namespace Maps.AutomationIdentifiers.Plugins.Tem.TemEftem
{
    /// <summary>
    ///     This class encapsulates the identifiers related to the template editing view of the TEM TEM-EFTEM plugin.
    /// </summary>
    public static class TemplateEditIdentifiers
    {
        /// <summary>
        /// Tiles and overlap have a single combined XY box here, unlike the separate X and Y boxes
        /// on the tile-set tabs.
        /// </summary>
        public const string TilesXYTextBox = "TemTemEftemTemplateEditIdentifiersTilesXYTextBox";
        public const string OverlapXYTextBox = "TemTemEftemTemplateEditIdentifiersOverlapXYTextBox";
        public const string ResolutionTextBox = "TemTemEftemTemplateEditIdentifiersResolutionTextBox";
        public const string MagnificationTextBox = "TemTemEftemTemplateEditIdentifiersMagnificationTextBox";
        public const string SpotSizeTextBox = "TemTemEftemTemplateEditIdentifiersSpotSizeTextBox";
        /// <summary>
        /// The prefix repeats Tem because the namespace is Tem.TemEftem.
        /// </summary>
        public const string ProbeModeTextBox = "TemTemEftemTemplateEditIdentifiersProbeModeTextBox";
    }
}
