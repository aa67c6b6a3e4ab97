/*
 * Holds the string identifiers for the XPS add-in header editing controls as public constants, in
 * three groups. The first group holds the control identifiers. The second holds field identifiers
 * for the XPS data control. The third holds the matching fields for the line scan control. Values
 * are a prefix, then XpsIdentifiers, then the member name.
 */
namespace Maps.AutomationIdentifiers.Plugins.Xps
{
    /// <summary>
    /// This class encapsulates all UI identifiers related to the XPS Add-In MD2 file header editing control.
    /// </summary>
    public static class XpsIdentifiers
    {
        /// <summary>
        /// These three values start with SemXpsIdentifiers, while the field values below start with
        /// MapsUIXpsIdentifiers, so the class's values don't share one prefix. SnapMapControl has
        /// no field identifiers in this class.
        /// </summary>
        public const string XpsDataControl = "SemXpsIdentifiersXpsDataControl";
        public const string LineScanControl = "SemXpsIdentifiersLineScanControl";
        public const string SnapMapControl = "SemXpsIdentifiersSnapMapControl";

        /// <summary>
        /// The XpsData field run covers name, notes, colour, stage X and Y labels, technique,
        /// spectra, and the peak table and Vgp buttons.
        /// </summary>
        public const string XpsDataNameTextBox = "MapsUIXpsIdentifiersXpsDataNameTextBox";
        public const string XpsDataNotesTextBox = "MapsUIXpsIdentifiersXpsDataNotesTextBox";
        public const string XpsDataColor = "MapsUIXpsIdentifiersXpsDataColor";
        public const string XpsDataStageXValueLabel = "MapsUIXpsIdentifiersXpsDataStageXValueLabel";
        public const string XpsDataStageYValueLabel = "MapsUIXpsIdentifiersXpsDataStageYValueLabel";
        public const string XpsDataTechnique = "MapsUIXpsIdentifiersXpsDataTechnique";
        public const string XpsDataSpectra = "MapsUIXpsIdentifiersXpsDataSpectra";
        public const string XpsDataPeakTableButton = "MapsUIXpsIdentifiersXpsDataPeakTableButton";
        public const string XpsDataVgpButton = "MapsUIXpsIdentifiersXpsDataVgpButton";

        /// <summary>
        /// The LineScan run repeats each XpsData field with a LineScan prefix, e.g.
        /// MapsUIXpsIdentifiersLineScanNameTextBox.
        /// </summary>
        public const string LineScanNameTextBox = "MapsUIXpsIdentifiersLineScanNameTextBox";
        public const string LineScanNotesTextBox = "MapsUIXpsIdentifiersLineScanNotesTextBox";
        public const string LineScanColor = "MapsUIXpsIdentifiersLineScanColor";
        public const string LineScanStageXValueLabel = "MapsUIXpsIdentifiersLineScanStageXValueLabel";
        public const string LineScanStageYValueLabel = "MapsUIXpsIdentifiersLineScanStageYValueLabel";
        public const string LineScanTechnique = "MapsUIXpsIdentifiersLineScanTechnique";
        public const string LineScanSpectra = "MapsUIXpsIdentifiersLineScanSpectra";
        /// <summary>
        /// LineScanProfiles has no XpsData counterpart, so this run has one more member than the
        /// XpsData run.
        /// </summary>
        public const string LineScanProfiles = "MapsUIXpsIdentifiersLineScanProfiles";
        public const string LineScanPeakTableButton = "MapsUIXpsIdentifiersLineScanPeakTableButton";
        public const string LineScanVgpButton = "MapsUIXpsIdentifiersLineScanVgpButton";
    }
}
