/*
 * Constants for the Sem plugin, each starting with "SemSemPluginIdentifiers", because the
 * namespace segment Sem is followed by the class name, which also begins with Sem. The member name
 * follows with no separator. No method or state exists here, and consumers get compile-time copies
 * of the values.
 */
namespace Maps.AutomationIdentifiers.Plugins.Sem
{
    public static class SemPluginIdentifiers
    {
        public const string QuadSettingsControl = "SemSemPluginIdentifiersQuadSettingsControl";

        /// <summary>
        /// The quad check boxes come in pairs, QuadN and DetectorQuadN, for N from 1 to 4. Code
        /// that builds a name from a quad number must choose explicitly between the plain and the
        /// Detector form; both end in the same digit.
        /// </summary>
        public const string Quad1CheckBox = "SemSemPluginIdentifiersQuad1CheckBox";

        public const string DetectorQuad1CheckBox = "SemSemPluginIdentifiersDetectorQuad1CheckBox";

        public const string Quad2CheckBox = "SemSemPluginIdentifiersQuad2CheckBox";

        public const string DetectorQuad2CheckBox = "SemSemPluginIdentifiersDetectorQuad2CheckBox";

        public const string Quad3CheckBox = "SemSemPluginIdentifiersQuad3CheckBox";

        public const string DetectorQuad3CheckBox = "SemSemPluginIdentifiersDetectorQuad3CheckBox";

        public const string Quad4CheckBox = "SemSemPluginIdentifiersQuad4CheckBox";

        public const string DetectorQuad4CheckBox = "SemSemPluginIdentifiersDetectorQuad4CheckBox";

        public const string TileGridTemplateControl = "SemSemPluginIdentifiersTileGridTemplateControl";

        public const string BeamTypesComboBox = "SemSemPluginIdentifiersBeamTypesComboBox";

        /// <summary>
        /// Each Edit check box is declared just before the value control with the matching stem,
        /// for example EditTileHFWCheckBox before TileHFWComboBox. That pairing exists only in the
        /// names; nothing in the code links them.
        /// </summary>
        public const string EditTileHFWCheckBox = "SemSemPluginIdentifiersEditTileHFWCheckBox";

        public const string TileHFWComboBox = "SemSemPluginIdentifiersTileHFWComboBox";

        public const string ColumnsTextBox = "SemSemPluginIdentifiersColumnsTextBox";

        public const string RowsTextBox = "SemSemPluginIdentifiersRowsTextBox";

        public const string OverlapXTextBox = "SemSemPluginIdentifiersOverlapXTextBox";

        public const string OverlapYTextBox = "SemSemPluginIdentifiersOverlapYTextBox";

        public const string EditResolutionsCheckBox = "SemSemPluginIdentifiersEditResolutionsCheckBox";

        public const string ResolutionsComboBox = "SemSemPluginIdentifiersResolutionsComboBox";

        public const string Use16bitCheckBox = "SemSemPluginIdentifiersUse16bitCheckBox";

        public const string EditDwellCheckBox = "SemSemPluginIdentifiersEditDwellCheckBox";

        public const string DwellTextBox = "SemSemPluginIdentifiersDwellTextBox";

        public const string EditNumberOfFramesCheckBox = "SemSemPluginIdentifiersEditNumberOfFramesCheckBox";

        public const string NumberOfFramesTextBox = "SemSemPluginIdentifiersNumberOfFramesTextBox";

        public const string IsAnalyticsAvailableCheckBox = "SemSemPluginIdentifiersIsAnalyticsAvailableCheckBox";

        public const string IsAnalyticsEnabledCheckBox = "SemSemPluginIdentifiersIsAnalyticsEnabledCheckBox";

        public const string ToolbarControl = "SemSemPluginIdentifiersToolbarControl";

        public const string ActionToolbar = "SemSemPluginIdentifiersActionToolbar";

        public const string ImportNavCamButton = "SemSemPluginIdentifiersImportNavCamButton";

        /// <summary>
        /// The capitals in SBFI are part of the value. C# string equality is ordinal and
        /// case-sensitive, so a differently cased copy would not compare equal.
        /// </summary>
        public const string SBFIJobEnabledCheckBox = "SemSemPluginIdentifiersSBFIJobEnabledCheckBox";

        public const string NavCamDialog = "SemSemPluginIdentifiersNavCamDialog";

        public const string AcquireNewNavCamButton = "SemSemPluginIdentifiersAcquireNewNavCamButton";

        public const string CancelNavCamButton = "SemSemPluginIdentifiersCancelNavCamButton";
    }
}
