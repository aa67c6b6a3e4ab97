/*
 * Constants for the Sem focus options, each "SemFocusIdentifiers" plus its member name. No code
 * here ties the points, plane and stack entries to one another.
 */
namespace Maps.AutomationIdentifiers.Plugins.Sem
{
    public static class FocusIdentifiers
    {
        public const string FocusOptionsControl = "SemFocusIdentifiersFocusOptionsControl";

        public const string StrategyComboBox = "SemFocusIdentifiersStrategyComboBox";

        /// <summary>
        /// The point check boxes and the focus buttons are both numbered 1 to 3. A caller choosing
        /// by index must pick the matching pair itself, since no array or lookup here maps a number
        /// to a value.
        /// </summary>
        public const string Point1CheckBox = "SemFocusIdentifiersPoint1CheckBox";

        public const string Point2CheckBox = "SemFocusIdentifiersPoint2CheckBox";

        public const string Point3CheckBox = "SemFocusIdentifiersPoint3CheckBox";

        public const string Focus1Button = "SemFocusIdentifiersFocus1Button";

        public const string Focus2Button = "SemFocusIdentifiersFocus2Button";

        public const string Focus3Button = "SemFocusIdentifiersFocus3Button";

        public const string SetFocusButton = "SemFocusIdentifiersSetFocusButton";

        public const string FocalPlaneCheckBox = "SemFocusIdentifiersFocalPlaneCheckBox";

        public const string StackCheckBox = "SemFocusIdentifiersStackCheckBox";

        public const string SetPlaneTopButton = "SemFocusIdentifiersSetPlaneTopButton";

        public const string SetPlaneBottomButton = "SemFocusIdentifiersSetPlaneBottomButton";

        public const string NumberOfPlanesTextBox = "SemFocusIdentifiersNumberOfPlanesTextBox";

        public const string TotalStackDepthTextBox = "SemFocusIdentifiersTotalStackDepthTextBox";
    }
}
