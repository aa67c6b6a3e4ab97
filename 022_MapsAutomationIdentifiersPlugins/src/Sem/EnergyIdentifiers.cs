/*
 * String constants for the Sem energy controls, each value being "SemEnergyIdentifiers" followed
 * by the member name with no separator. Nothing here reads the constants; they only give callers
 * one fixed spelling of each name. As const fields, their values are built into consumer
 * assemblies at compile time.
 */
namespace Maps.AutomationIdentifiers.Plugins.Sem
{
    public static class EnergyIdentifiers
    {
        public const string EnergyLevelsControl = "SemEnergyIdentifiersEnergyLevelsControl";

        public const string EnergyContextMenu = "SemEnergyIdentifiersEnergyContextMenu";

        /// <summary>
        /// AlignMenuItem and AlignButton share the stem Align but have separate values through
        /// their endings. A lookup must therefore use the full string, not the stem.
        /// </summary>
        public const string AlignMenuItem = "SemEnergyIdentifiersAlignMenuItem";

        public const string MarkReferenceMenuItem = "SemEnergyIdentifiersMarkReferenceMenuItem";

        public const string CopyOpticalMenuItem = "SemEnergyIdentifiersCopyOpticalMenuItem";

        public const string ViewAligningMenuItem = "SemEnergyIdentifiersViewAligningMenuItem";

        public const string ResetMenuItem = "SemEnergyIdentifiersResetMenuItem";

        public const string UseCheckBox = "SemEnergyIdentifiersUseCheckBox";

        /// <summary>
        /// ToSemButton and FromSemButton, like ToPresetsButton and FromPresetsButton further down,
        /// differ only in the To or From word. Swapping them compiles without complaint, because
        /// both values are valid strings.
        /// </summary>
        public const string ToSemButton = "SemEnergyIdentifiersToSemButton";

        public const string FromSemButton = "SemEnergyIdentifiersFromSemButton";

        public const string EnergySettingControl = "SemEnergyIdentifiersEnergySettingControl";

        public const string NumberOfEnergiesTextBox = "SemEnergyIdentifiersNumberOfEnergiesTextBox";

        public const string OpticalSpacingTextBox = "SemEnergyIdentifiersOpticalSpacingTextBox";

        public const string UseSpecificCheckBox = "SemEnergyIdentifiersUseSpecificCheckBox";

        public const string StartingEnergyTextBox = "SemEnergyIdentifiersStartingEnergyTextBox";

        public const string StartingDepthTextBox = "SemEnergyIdentifiersStartingDepthTextBox";

        public const string EnergySetupControl = "SemEnergyIdentifiersEnergySetupControl";

        public const string OpticalSettingsComboBox = "SemEnergyIdentifiersOpticalSettingsComboBox";

        public const string EnergyAligningControl = "SemEnergyIdentifiersEnergyAligningControl";

        public const string AlignButton = "SemEnergyIdentifiersAlignButton";

        public const string ToPresetsButton = "SemEnergyIdentifiersToPresetsButton";

        public const string FromPresetsButton = "SemEnergyIdentifiersFromPresetsButton";

        public const string TestButton = "SemEnergyIdentifiersTestButton";

        public const string ShowResultsButton = "SemEnergyIdentifiersShowResultsButton";

        public const string ResetAllButton = "SemEnergyIdentifiersResetAllButton";
    }
}
