namespace Maps.AutomationIdentifiers.Plugins.Tem.Stem.TileSetProperties
{
    /// <summary>
    /// This class encapsulates the identifiers related to the auto functions tab of the TEM tileset properties view.
    /// </summary>
    public static class AutoFunctionsIdentifiers
    {
        /// <summary>
        /// Unlike the TEM-EFTEM class, this member name ends in Stem. Both values still carry their
        /// own area prefix.
        /// </summary>
        public const string AutoFocusSettingsViewStem = "TemStemAutoFunctionsIdentifiersAutoFocusSettingsViewStem";
        public const string IncludeCoarseSearchCheckBox = "TemStemAutoFunctionsIdentifiersIncludeCoarseSearchCheckBox";
        public const string CoarseStepTextBox = "TemStemAutoFunctionsIdentifiersCoarseStepTextBox";
        public const string FineStepTextBox = "TemStemAutoFunctionsIdentifiersFineStepTextBox";
        public const string NumberOfStepsTextBox = "TemStemAutoFunctionsIdentifiersNumberOfStepsTextBox";
        public const string DwellTimeTextBox = "TemStemAutoFunctionsIdentifiersDwellTimeTextBox";
        /// <summary>
        /// The same member name exists in the TEM-EFTEM auto functions class, and the string prefix
        /// keeps the two apart at run time.
        /// </summary>
        public const string ResetAutoFocusButton = "TemStemAutoFunctionsIdentifiersResetAutoFocusButton";
    }
}
