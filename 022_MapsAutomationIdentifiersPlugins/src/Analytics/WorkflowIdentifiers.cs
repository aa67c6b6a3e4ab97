/*
 * String constants for the Analytics workflow group, each built as "AnalyticsWorkflowIdentifiers"
 * plus its member name. The class has no behaviour, and assemblies compiled against it hold their
 * own copies of the values.
 */
namespace Maps.AutomationIdentifiers.Plugins.Analytics
{
    public static class WorkflowIdentifiers
    {
        public const string BseCalibrationControl = "AnalyticsWorkflowIdentifiersBseCalibrationControl";

        public const string DriveToButton = "AnalyticsWorkflowIdentifiersDriveToButton";

        public const string SaveButton = "AnalyticsWorkflowIdentifiersSaveButton";

        public const string BseValueTextBox = "AnalyticsWorkflowIdentifiersBseValueTextBox";

        public const string AcquireButton = "AnalyticsWorkflowIdentifiersAcquireButton";

        public const string BseWorkflowControl = "AnalyticsWorkflowIdentifiersBseWorkflowControl";

        /// <summary>
        /// The three numbered combo-box values differ only in their digit, so code that picks one
        /// by number must match 1, 2 or 3 exactly. There is no constant for any other number.
        /// </summary>
        public const string Calibration1ComboBox = "AnalyticsWorkflowIdentifiersCalibration1ComboBox";

        public const string Calibration2ComboBox = "AnalyticsWorkflowIdentifiersCalibration2ComboBox";

        public const string ThreeStandardsButton = "AnalyticsWorkflowIdentifiersThreeStandardsButton";

        public const string Calibration3ComboBox = "AnalyticsWorkflowIdentifiersCalibration3ComboBox";

        public const string TwoStandardsButton = "AnalyticsWorkflowIdentifiersTwoStandardsButton";

        public const string UpdateAllButton = "AnalyticsWorkflowIdentifiersUpdateAllButton";
    }
}
