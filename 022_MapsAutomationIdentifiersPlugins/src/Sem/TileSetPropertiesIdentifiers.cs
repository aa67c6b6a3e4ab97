/*
 * Constants for the Sem tile-set property controls, each value being
 * "SemTileSetPropertiesIdentifiers" joined directly to the member name. The class has no methods
 * or fields besides these constants. Grouping by control exists only in the declaration order; the
 * values carry no group information, just prefix and member name. Consumers hold compile-time
 * copies, so a changed value needs those assemblies rebuilt.
 */
namespace Maps.AutomationIdentifiers.Plugins.Sem
{
    public static class TileSetPropertiesIdentifiers
    {
        public const string AdvancedAcquisitionSettingsControl = "SemTileSetPropertiesIdentifiersAdvancedAcquisitionSettingsControl";

        public const string AcquisitionSettingsControl = "SemTileSetPropertiesIdentifiersAcquisitionSettingsControl";

        public const string HighVoltageCheckBox = "SemTileSetPropertiesIdentifiersHighVoltageCheckBox";

        public const string HighVoltagePresetsComboBox = "SemTileSetPropertiesIdentifiersHighVoltagePresetsComboBox";

        public const string BeamCurrentCheckBox = "SemTileSetPropertiesIdentifiersBeamCurrentCheckBox";

        public const string BeamCurrentPresetsComboBox = "SemTileSetPropertiesIdentifiersBeamCurrentPresetsComboBox";

        public const string UseBeamModeCheckBox = "SemTileSetPropertiesIdentifiersUseBeamModeCheckBox";

        public const string BeamModeComboBox = "SemTileSetPropertiesIdentifiersBeamModeComboBox";

        public const string DriftCorrectedCheckBox = "SemTileSetPropertiesIdentifiersDriftCorrectedCheckBox";

        public const string Use16BitImagesCheckBox = "SemTileSetPropertiesIdentifiersUse16BitImagesCheckBox";

        public const string CommonAcquisitionSettingsControl = "SemTileSetPropertiesIdentifiersCommonAcquisitionSettingsControl";

        public const string LineIntegrationTextBox = "SemTileSetPropertiesIdentifiersLineIntegrationTextBox";

        public const string ScanInterlacingTextBox = "SemTileSetPropertiesIdentifiersScanInterlacingTextBox";

        public const string CommonLocationSettingsControl = "SemTileSetPropertiesIdentifiersCommonLocationSettingsControl";

        /// <summary>
        /// OverlapXTextBox and OverlapPixelXTextBox are separate values. The Pixel form puts its
        /// word between Overlap and the axis letter, so appending Pixel to the end of the plain
        /// name does not produce it.
        /// </summary>
        public const string OverlapXTextBox = "SemTileSetPropertiesIdentifiersOverlapXTextBox";

        public const string OverlapYTextBox = "SemTileSetPropertiesIdentifiersOverlapYTextBox";

        public const string OverlapPixelXTextBox = "SemTileSetPropertiesIdentifiersOverlapPixelXTextBox";

        public const string OverlapPixelYTextBox = "SemTileSetPropertiesIdentifiersOverlapPixelYTextBox";

        /// <summary>
        /// StageX and StageY are text boxes, while StageT and StageZ are check boxes, each followed
        /// by an Origin text box for the same axis. OriginR has no Stage check box before it.
        /// </summary>
        public const string StageXTextBox = "SemTileSetPropertiesIdentifiersStageXTextBox";

        public const string StageYTextBox = "SemTileSetPropertiesIdentifiersStageYTextBox";

        public const string ScanRotationTextBox = "SemTileSetPropertiesIdentifiersScanRotationTextBox";

        public const string XtAcquisitionSettingControl = "SemTileSetPropertiesIdentifiersXtAcquisitionSettingControl";

        public const string AcquisitionOrderComboBox = "SemTileSetPropertiesIdentifiersAcquisitionOrderComboBox";

        public const string TerminateByTimeTextBox = "SemTileSetPropertiesIdentifiersTerminateByTimeTextBox";

        public const string XtLocationSettingsControl = "SemTileSetPropertiesIdentifiersXtLocationSettingsControl";

        public const string OriginRTextBox = "SemTileSetPropertiesIdentifiersOriginRTextBox";

        public const string StageTCheckBox = "SemTileSetPropertiesIdentifiersStageTCheckBox";

        public const string OriginTTextBox = "SemTileSetPropertiesIdentifiersOriginTTextBox";

        public const string StageZCheckBox = "SemTileSetPropertiesIdentifiersStageZCheckBox";

        public const string OriginZTextBox = "SemTileSetPropertiesIdentifiersOriginZTextBox";
    }
}
