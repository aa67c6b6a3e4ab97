/*
 * Collects the string identifiers for the tomography add-in as public constants. Each value is
 * Tomography, then the class name TomographyIdentifiers, then the member name, which is why the
 * word appears twice, e.g. TomographyTomographyIdentifiersDriveToButton. The members fall into
 * three runs. The first covers menu items. The second covers the batch position layer group
 * control and its fields. The third holds Area-prefixed counterparts for the batch position area
 * annotation control.
 */
namespace Maps.AutomationIdentifiers.Plugins.Tomography
{
    /// <summary>
    /// This class encapsulates all UI identifiers from the tomography add-in.
    /// </summary>
    public static class TomographyIdentifiers
    {
        /// <summary>
        /// The three menu item values come first. The import entries follow the top-level
        /// tomography item.
        /// </summary>
        public const string TomographyMenuItem = "TomographyTomographyIdentifiersTomographyMenuItem";
        public const string ImportTomographyPresetsMenuItem = "TomographyTomographyIdentifiersImportTomographyPresetsMenuItem";
        public const string ImportTomographyBatchPositionsMenuItem = "TomographyTomographyIdentifiersImportTomographyBatchPositionsMenuItem";
        /// <summary>
        /// The batch position group identifiers start here. Each field is identified separately, so
        /// a test can address one label or check box by its own string.
        /// </summary>
        public const string BatchPositionLayerGroupControl = "TomographyTomographyIdentifiersBatchPositionLayerGroupControl";
        public const string CommentValueLabel = "TomographyTomographyIdentifiersCommentValueLabel";
        public const string DefocusValueLabel = "TomographyTomographyIdentifiersDefocusValueLabel";
        public const string DefocusValueRangeLabel = "TomographyTomographyIdentifiersDefocusValueRangeLabel";
        public const string StatusValueLabel = "TomographyTomographyIdentifiersStatusValueLabel";
        public const string InstrumentModeValueLabel = "TomographyTomographyIdentifiersInstrumentModeValueLabel";
        public const string LowDoseCheckBox = "TomographyTomographyIdentifiersLowDoseCheckBox";
        public const string UsePhasePlateCheckBox = "TomographyTomographyIdentifiersUsePhasePlateCheckBox";
        public const string StageXValueLabel = "TomographyTomographyIdentifiersStageXValueLabel";
        public const string StageYValueLabel = "TomographyTomographyIdentifiersStageYValueLabel";
        public const string StageZValueLabel = "TomographyTomographyIdentifiersStageZValueLabel";
        /// <summary>
        /// StageZ and StageAlpha each pair a value label with a check box, while StageXValueLabel
        /// and StageYValueLabel have labels only.
        /// </summary>
        public const string StageZCheckBox = "TomographyTomographyIdentifiersStageZCheckBox";
        public const string StageAlphaValueLabel = "TomographyTomographyIdentifiersStageAlphaValueLabel";
        public const string StageAlphaCheckBox = "TomographyTomographyIdentifiersStageAlphaCheckBox";
        public const string DriveToButton = "TomographyTomographyIdentifiersDriveToButton";
        /// <summary>
        /// The area annotation identifiers mirror only some group fields with an Area prefix.
        /// Comment, defocus range, status, instrument mode, low dose and phase plate have no Area
        /// counterpart.
        /// </summary>
        public const string BatchPositionAreaAnnotationControl = "TomographyTomographyIdentifiersBatchPositionAreaAnnotationControl";
        public const string AreaDefocusValueLabel = "TomographyTomographyIdentifiersAreaDefocusValueLabel";
        public const string AreaStageXValueLabel = "TomographyTomographyIdentifiersAreaStageXValueLabel";
        public const string AreaStageYValueLabel = "TomographyTomographyIdentifiersAreaStageYValueLabel";
        public const string AreaStageZValueLabel = "TomographyTomographyIdentifiersAreaStageZValueLabel";
        public const string AreaStageZCheckBox = "TomographyTomographyIdentifiersAreaStageZCheckBox";
        public const string AreaStageAlphaValueLabel = "TomographyTomographyIdentifiersAreaStageAlphaValueLabel";
        public const string AreaStageAlphaCheckBox = "TomographyTomographyIdentifiersAreaStageAlphaCheckBox";
        /// <summary>
        /// AreaDriveToButton differs from DriveToButton by the Area segment only, so the two
        /// drive-to buttons have separate identifiers.
        /// </summary>
        public const string AreaDriveToButton = "TomographyTomographyIdentifiersAreaDriveToButton";
    }
}
