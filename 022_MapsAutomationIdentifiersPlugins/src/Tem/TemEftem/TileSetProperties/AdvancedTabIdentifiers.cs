/*
 * Holds the string identifiers for the advanced tab of the TemEftem tileset properties view as
 * public constants. Each value is TemTemEftem, then the class name, then the member name. Member
 * names are used as they stand, including those carrying Ceta, Falcon and BioQuantum.
 */
namespace Maps.AutomationIdentifiers.Plugins.Tem.TemEftem.TileSetProperties
{
    /// <summary>
    /// This class encapsulates the identifiers related to the advanced tab of the TEM-EFTEM tileset properties view.
    /// </summary>
    public static class AdvancedTabIdentifiers
    {
        /// <summary>
        /// Since these are const, any change to a value takes effect in referencing assemblies only
        /// after they are recompiled.
        /// </summary>
        public const string AdvancedTab = "TemTemEftemAdvancedTabIdentifiersAdvancedTab";
        public const string CetaNoiseReductionCheckBox = "TemTemEftemAdvancedTabIdentifiersCetaNoiseReductionCheckBox";
        public const string CetaFramesSummedTextBox = "TemTemEftemAdvancedTabIdentifiersCetaFramesSummedTextBox";
        public const string FalconElectronCountingComboBox = "TemTemEftemAdvancedTabIdentifiersFalconElectronCountingComboBox";
        public const string FalconAlignIntegratedImageComboBox = "TemTemEftemAdvancedTabIdentifiersFalconAlignIntegratedImageComboBox";
        public const string BioQuantumElectronCountingComboBox = "TemTemEftemAdvancedTabIdentifiersBioQuantumElectronCountingComboBox";
        /// <summary>
        /// Several member names here also exist in the Tem.Stem advanced tab class:
        /// SpotSizeComboBox, UseImageCorrectionsCheckBox, SettlingTimeTextBox, both microscope
        /// buttons and C2AperturesComboBox. The values differ by prefix, e.g.
        /// TemTemEftemAdvancedTabIdentifiersSpotSizeComboBox versus
        /// TemStemAdvancedTabIdentifiersSpotSizeComboBox.
        /// </summary>
        public const string SpotSizeComboBox = "TemTemEftemAdvancedTabIdentifiersSpotSizeComboBox";
        public const string ProbeModeComboBox = "TemTemEftemAdvancedTabIdentifiersProbeModeComboBox";
        public const string UseImageCorrectionsCheckBox = "TemTemEftemAdvancedTabIdentifiersUseImageCorrectionsCheckBox";
        public const string SettlingTimeTextBox = "TemTemEftemAdvancedTabIdentifiersSettlingTimeTextBox";
        public const string FromMicroscopeButton = "TemTemEftemAdvancedTabIdentifiersFromMicroscopeButton";
        public const string ToMicroscopeButton = "TemTemEftemAdvancedTabIdentifiersToMicroscopeButton";
        public const string C2AperturesComboBox = "TemTemEftemAdvancedTabIdentifiersC2AperturesComboBox";
        /// <summary>
        /// InsertSlitComboBox and SlitWidthTextBox have no counterpart in the Tem.Stem advanced tab
        /// class.
        /// </summary>
        public const string InsertSlitComboBox = "TemTemEftemAdvancedTabIdentifiersInsertSlitComboBox";
        public const string SlitWidthTextBox = "TemTemEftemAdvancedTabIdentifiersSlitWidthTextBox";
    }
}
