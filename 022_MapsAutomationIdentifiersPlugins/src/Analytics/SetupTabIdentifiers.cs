/*
 * Holds compile-time string constants, each value being the text "Analytics", the class name and
 * the member name run together with no separator, so every value here starts with
 * "AnalyticsSetupTabIdentifiers". Nothing in the class runs or keeps state; other code reads the
 * constants by name. Because they are const, the C# compiler copies each value into every assembly
 * that uses it, so a changed value only reaches that assembly after it is rebuilt.
 */
namespace Maps.AutomationIdentifiers.Plugins.Analytics
{
    /// <summary>
    /// The static class cannot be instantiated and only gives the constants a scope. That scope's
    /// name is repeated inside each value, so renaming the class without editing the strings leaves
    /// the values carrying the old name.
    /// </summary>
    public static class SetupTabIdentifiers
    {
        /// <summary>
        /// The text after the prefix equals the constant's own name throughout this class. When
        /// renaming, change the identifier and the string together, or the two stop matching and
        /// searches by either spelling go astray.
        /// </summary>
        public const string AcquisitionModeParameterControl = "AnalyticsSetupTabIdentifiersAcquisitionModeParameterControl";

        public const string AcquisitionModeComboBox = "AnalyticsSetupTabIdentifiersAcquisitionModeComboBox";

        public const string BseImageAdjustmentControl = "AnalyticsSetupTabIdentifiersBseImageAdjustmentControl";

        public const string DriveToTileSetButton = "AnalyticsSetupTabIdentifiersDriveToTileSetButton";

        public const string AcquireNewImageButton = "AnalyticsSetupTabIdentifiersAcquireNewImageButton";

        public const string BseImageParameterControl = "AnalyticsSetupTabIdentifiersBseImageParameterControl";

        public const string EditSettingsButton = "AnalyticsSetupTabIdentifiersEditSettingsButton";

        public const string PercentageTextBox = "AnalyticsSetupTabIdentifiersPercentageTextBox";

        public const string StartWorkflowButton = "AnalyticsSetupTabIdentifiersStartWorkflowButton";

        public const string DwellParameterControl = "AnalyticsSetupTabIdentifiersDwellParameterControl";

        public const string EdsTextBox = "AnalyticsSetupTabIdentifiersEdsTextBox";

        public const string ElementsParameterControl = "AnalyticsSetupTabIdentifiersElementsParameterControl";

        public const string SelectedElementTextBox = "AnalyticsSetupTabIdentifiersSelectedElementTextBox";

        public const string SelectElementButton = "AnalyticsSetupTabIdentifiersSelectElementButton";

        public const string GrainSizeControl = "AnalyticsSetupTabIdentifiersGrainSizeControl";

        public const string GrainSizeTextBox = "AnalyticsSetupTabIdentifiersGrainSizeTextBox";

        public const string NanominRecipeControl = "AnalyticsSetupTabIdentifiersNanominRecipeControl";

        public const string SelectedRecipeComboBox = "AnalyticsSetupTabIdentifiersSelectedRecipeComboBox";

        public const string XRaySpacingControl = "AnalyticsSetupTabIdentifiersXRaySpacingControl";

        public const string XRaySpacingTextBox = "AnalyticsSetupTabIdentifiersXRaySpacingTextBox";

        public const string MiningTagsControl = "AnalyticsSetupTabIdentifiersMiningTagsControl";

        public const string MineralogyProjectNameComboBox = "AnalyticsSetupTabIdentifiersMineralogyProjectNameComboBox";

        public const string SurveyNameComboBox = "AnalyticsSetupTabIdentifiersSurveyNameComboBox";

        public const string SampleNameComboBox = "AnalyticsSetupTabIdentifiersSampleNameComboBox";

        public const string SampleWeightComboBox = "AnalyticsSetupTabIdentifiersSampleWeightComboBox";

        public const string SizeFractionComboBox = "AnalyticsSetupTabIdentifiersSizeFractionComboBox";

        public const string SizeFractionWeightComboBox = "AnalyticsSetupTabIdentifiersSizeFractionWeightComboBox";

        public const string ReplicateComboBox = "AnalyticsSetupTabIdentifiersReplicateComboBox";

        public const string MissingSetupParametersDialog = "AnalyticsSetupTabIdentifiersMissingSetupParametersDialog";

        public const string WidthTextBox = "AnalyticsSetupTabIdentifiersWidthTextBox";

        public const string HeightTextBox = "AnalyticsSetupTabIdentifiersHeightTextBox";

        /// <summary>
        /// OkButton also exists in the Tem alignment-corrections class. The class-name part of the
        /// prefix keeps the two values apart: this one is "AnalyticsSetupTabIdentifiersOkButton",
        /// the other starts with "TemAlignmentCorrectionsIdentifiers". A caller must therefore name
        /// the class to get the right one.
        /// </summary>
        public const string OkButton = "AnalyticsSetupTabIdentifiersOkButton";

        public const string SetupTabControl = "AnalyticsSetupTabIdentifiersSetupTabControl";

        public const string EdsAcquisitionCheckBox = "AnalyticsSetupTabIdentifiersEdsAcquisitionCheckBox";

        public const string SetupCheckBox = "AnalyticsSetupTabIdentifiersSetupCheckBox";

        public const string SetupButton = "AnalyticsSetupTabIdentifiersSetupButton";
    }
}
