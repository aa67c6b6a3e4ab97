/*
 * Constants for the Tem alignment-correction view, each formed from
 * "TemAlignmentCorrectionsIdentifiers" and the member name, with no logic in the class.
 */
namespace Maps.AutomationIdentifiers.Plugins.Tem
{
    public static class AlignmentCorrectionsIdentifiers
    {
        public const string AlignmentCorrectionTablesView = "TemAlignmentCorrectionsIdentifiersAlignmentCorrectionTablesView";

        /// <summary>
        /// Each of the Tem, Eftem and Stem tabs has a lookup-table constant with the same mode
        /// word. Selecting by mode means taking both from this class, since nothing here relates
        /// them.
        /// </summary>
        public const string TemTab = "TemAlignmentCorrectionsIdentifiersTemTab";

        public const string EftemTab = "TemAlignmentCorrectionsIdentifiersEftemTab";

        public const string StemTab = "TemAlignmentCorrectionsIdentifiersStemTab";

        public const string TemAlignmentCorrectionsLookupTable = "TemAlignmentCorrectionsIdentifiersTemAlignmentCorrectionsLookupTable";

        public const string EftemAlignmentCorrectionsLookupTable = "TemAlignmentCorrectionsIdentifiersEftemAlignmentCorrectionsLookupTable";

        public const string StemAlignmentCorrectionsLookupTable = "TemAlignmentCorrectionsIdentifiersStemAlignmentCorrectionsLookupTable";

        public const string ExportButton = "TemAlignmentCorrectionsIdentifiersExportButton";

        public const string ImportButton = "TemAlignmentCorrectionsIdentifiersImportButton";

        public const string OkButton = "TemAlignmentCorrectionsIdentifiersOkButton";

        public const string CancelButton = "TemAlignmentCorrectionsIdentifiersCancelButton";
    }
}
