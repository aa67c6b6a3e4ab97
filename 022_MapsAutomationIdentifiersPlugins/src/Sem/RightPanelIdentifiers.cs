/*
 * Constants for the Sem right panel, each value joining "SemRightPanelIdentifiers" and the member
 * name. The class carries no behaviour. Several member names also appear in sibling Sem classes,
 * and their values stay distinct only because of the class-name part of the prefix.
 */
namespace Maps.AutomationIdentifiers.Plugins.Sem
{
    public static class RightPanelIdentifiers
    {
        public const string DebrisSettingsControl = "SemRightPanelIdentifiersDebrisSettingsControl";

        public const string SurfaceAnalysisTabItem = "SemRightPanelIdentifiersSurfaceAnalysisTabItem";

        public const string CreateNewAreaButton = "SemRightPanelIdentifiersCreateNewAreaButton";

        /// <summary>
        /// DwellTextBox also exists in SemPluginIdentifiers and SettingsIdentifiers. The three
        /// values differ by prefix, and the SettingsIdentifiers one is a format string that needs
        /// an argument.
        /// </summary>
        public const string DwellTextBox = "SemRightPanelIdentifiersDwellTextBox";

        /// <summary>
        /// Unlike its neighbours, this name has no trailing control-kind word, so its value simply
        /// ends in "NumberOfFrames". Code that appends or expects such a suffix will not match it.
        /// </summary>
        public const string NumberOfFrames = "SemRightPanelIdentifiersNumberOfFrames";

        public const string EnergyTextBox = "SemRightPanelIdentifiersEnergyTextBox";

        public const string SbfiProgressControl = "SemRightPanelIdentifiersSbfiProgressControl";

        public const string ResetPerformedSlicesButton = "SemRightPanelIdentifiersResetPerformedSlicesButton";

        public const string ResetTotalDepthButton = "SemRightPanelIdentifiersResetTotalDepthButton";

        public const string StopBeforeCutButton = "SemRightPanelIdentifiersStopBeforeCutButton";

        public const string AbortButton = "SemRightPanelIdentifiersAbortButton";

        public const string SlicingJobAdvancedControl = "SemRightPanelIdentifiersSlicingJobAdvancedControl";

        public const string AlignAfterSlicesCheckBox = "SemRightPanelIdentifiersAlignAfterSlicesCheckBox";

        public const string SlicesTextBox = "SemRightPanelIdentifiersSlicesTextBox";

        public const string AlignAfterMinutesCheckBox = "SemRightPanelIdentifiersAlignAfterMinutesCheckBox";

        public const string MinutesTextBox = "SemRightPanelIdentifiersMinutesTextBox";

        public const string CheckDebrisAfterCheckBox = "SemRightPanelIdentifiersCheckDebrisAfterCheckBox";

        public const string PopUpButton = "SemRightPanelIdentifiersPopUpButton";

        public const string SlicingJobBasicControl = "SemRightPanelIdentifiersSlicingJobBasicControl";

        public const string NumberOfSlicesTextBox = "SemRightPanelIdentifiersNumberOfSlicesTextBox";

        public const string SliceThicknessTextBox = "SemRightPanelIdentifiersSliceThicknessTextBox";

        public const string SlicingVelocityComboBox = "SemRightPanelIdentifiersSlicingVelocityComboBox";

        public const string SuspendButton = "SemRightPanelIdentifiersSuspendButton";
    }
}
