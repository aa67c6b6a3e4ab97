/*
 * Defines one string constant for an element container and one for each chemical element button in
 * the EDS analysis view. Each value joins "Analytics", the class name "ElementsIdentifiers" and
 * the member name, so the values differ exactly where the member names do. The members are const,
 * so the C# compiler copies each value into every assembly that uses it, and a changed value
 * reaches those assemblies only after they are rebuilt. The buttons follow periodic-table order
 * through barium and jump to hafnium. The lanthanide and actinide rows come last, as two separate
 * blocks.
 */
namespace Maps.AutomationIdentifiers.Plugins.Analytics
{
    /// <summary>
    /// Identifiers used for the UI elements of the EDS analysis.
    /// </summary>
    public static class ElementsIdentifiers
    {
        /// <summary>
        /// This container identifier carries no element name. That sets it apart from the 101
        /// button constants below, every one of which ends in "Button".
        /// </summary>
        public const string ElementsControl = "AnalyticsElementsIdentifiersElementsControl";
        /// <summary>
        /// This line shows the naming rule: "Analytics" + "ElementsIdentifiers" + "HydrogenButton"
        /// gives the value here. Every button after it repeats that shape with its own element
        /// name.
        /// </summary>
        public const string HydrogenButton = "AnalyticsElementsIdentifiersHydrogenButton";
        public const string HeliumButton = "AnalyticsElementsIdentifiersHeliumButton";
        public const string LithiumButton = "AnalyticsElementsIdentifiersLithiumButton";
        public const string BerylliumButton = "AnalyticsElementsIdentifiersBerylliumButton";
        public const string BoronButton = "AnalyticsElementsIdentifiersBoronButton";
        public const string CarbonButton = "AnalyticsElementsIdentifiersCarbonButton";
        public const string NitrogenButton = "AnalyticsElementsIdentifiersNitrogenButton";
        public const string OxygenButton = "AnalyticsElementsIdentifiersOxygenButton";
        public const string FluorineButton = "AnalyticsElementsIdentifiersFluorineButton";
        public const string NeonButton = "AnalyticsElementsIdentifiersNeonButton";
        public const string SodiumButton = "AnalyticsElementsIdentifiersSodiumButton";
        public const string MagnesiumButton = "AnalyticsElementsIdentifiersMagnesiumButton";
        /// <summary>
        /// The member name and the value both use the spelling Aluminium. Default .NET string
        /// equality compares character by character and is case-sensitive, so a lookup must use
        /// this exact text.
        /// </summary>
        public const string AluminiumButton = "AnalyticsElementsIdentifiersAluminiumButton";
        public const string SiliconButton = "AnalyticsElementsIdentifiersSiliconButton";
        public const string PhosphorusButton = "AnalyticsElementsIdentifiersPhosphorusButton";
        public const string SulfurButton = "AnalyticsElementsIdentifiersSulfurButton";
        public const string ChlorineButton = "AnalyticsElementsIdentifiersChlorineButton";
        public const string ArgonButton = "AnalyticsElementsIdentifiersArgonButton";
        /// <summary>
        /// From potassium (19) through krypton (36), each line is one atomic number above the line
        /// before it. Only line position keeps that order, and moving lines would change no value.
        /// </summary>
        public const string PotassiumButton = "AnalyticsElementsIdentifiersPotassiumButton";
        public const string CalciumButton = "AnalyticsElementsIdentifiersCalciumButton";
        public const string ScandiumButton = "AnalyticsElementsIdentifiersScandiumButton";
        public const string TitaniumButton = "AnalyticsElementsIdentifiersTitaniumButton";
        public const string VanadiumButton = "AnalyticsElementsIdentifiersVanadiumButton";
        public const string ChromiumButton = "AnalyticsElementsIdentifiersChromiumButton";
        public const string ManganeseButton = "AnalyticsElementsIdentifiersManganeseButton";
        public const string IronButton = "AnalyticsElementsIdentifiersIronButton";
        public const string CobaltButton = "AnalyticsElementsIdentifiersCobaltButton";
        public const string NickelButton = "AnalyticsElementsIdentifiersNickelButton";
        public const string CopperButton = "AnalyticsElementsIdentifiersCopperButton";
        public const string ZincButton = "AnalyticsElementsIdentifiersZincButton";
        public const string GalliumButton = "AnalyticsElementsIdentifiersGalliumButton";
        public const string GermaniumButton = "AnalyticsElementsIdentifiersGermaniumButton";
        public const string ArsenicButton = "AnalyticsElementsIdentifiersArsenicButton";
        public const string SeleniumButton = "AnalyticsElementsIdentifiersSeleniumButton";
        public const string BromineButton = "AnalyticsElementsIdentifiersBromineButton";
        public const string KryptonButton = "AnalyticsElementsIdentifiersKryptonButton";
        public const string RubidiumButton = "AnalyticsElementsIdentifiersRubidiumButton";
        public const string StrontiumButton = "AnalyticsElementsIdentifiersStrontiumButton";
        public const string YttriumButton = "AnalyticsElementsIdentifiersYttriumButton";
        public const string ZirconiumButton = "AnalyticsElementsIdentifiersZirconiumButton";
        public const string NiobiumButton = "AnalyticsElementsIdentifiersNiobiumButton";
        public const string MolybdenumButton = "AnalyticsElementsIdentifiersMolybdenumButton";
        public const string TechnetiumButton = "AnalyticsElementsIdentifiersTechnetiumButton";
        public const string RutheniumButton = "AnalyticsElementsIdentifiersRutheniumButton";
        public const string RhodiumButton = "AnalyticsElementsIdentifiersRhodiumButton";
        public const string PalladiumButton = "AnalyticsElementsIdentifiersPalladiumButton";
        public const string SilverButton = "AnalyticsElementsIdentifiersSilverButton";
        public const string CadmiumButton = "AnalyticsElementsIdentifiersCadmiumButton";
        public const string IndiumButton = "AnalyticsElementsIdentifiersIndiumButton";
        public const string TinButton = "AnalyticsElementsIdentifiersTinButton";
        public const string AntimonyButton = "AnalyticsElementsIdentifiersAntimonyButton";
        public const string TelluriumButton = "AnalyticsElementsIdentifiersTelluriumButton";
        public const string IodineButton = "AnalyticsElementsIdentifiersIodineButton";
        public const string XenonButton = "AnalyticsElementsIdentifiersXenonButton";
        /// <summary>
        /// As with Aluminium, the value keeps the spelling Caesium exactly as the member name has
        /// it. Any string built for a lookup must match it letter for letter.
        /// </summary>
        public const string CaesiumButton = "AnalyticsElementsIdentifiersCaesiumButton";
        public const string BariumButton = "AnalyticsElementsIdentifiersBariumButton";
        /// <summary>
        /// After barium (56), the list goes on at hafnium (72). Lanthanum and the other lanthanides
        /// appear later as their own block, starting at LanthanumButton.
        /// </summary>
        public const string HafniumButton = "AnalyticsElementsIdentifiersHafniumButton";
        public const string TantalumButton = "AnalyticsElementsIdentifiersTantalumButton";
        public const string TungstenButton = "AnalyticsElementsIdentifiersTungstenButton";
        public const string RheniumButton = "AnalyticsElementsIdentifiersRheniumButton";
        public const string OsmiumButton = "AnalyticsElementsIdentifiersOsmiumButton";
        public const string IridiumButton = "AnalyticsElementsIdentifiersIridiumButton";
        public const string PlatinumButton = "AnalyticsElementsIdentifiersPlatinumButton";
        public const string GoldButton = "AnalyticsElementsIdentifiersGoldButton";
        public const string MercuryButton = "AnalyticsElementsIdentifiersMercuryButton";
        public const string ThalliumButton = "AnalyticsElementsIdentifiersThalliumButton";
        public const string LeadButton = "AnalyticsElementsIdentifiersLeadButton";
        public const string BismuthButton = "AnalyticsElementsIdentifiersBismuthButton";
        public const string PoloniumButton = "AnalyticsElementsIdentifiersPoloniumButton";
        public const string AstatineButton = "AnalyticsElementsIdentifiersAstatineButton";
        /// <summary>
        /// Radon (86) closes the main run. The lines after it return to lanthanum (57), so reading
        /// the list in source order does not give ascending atomic numbers from here on.
        /// </summary>
        public const string RadonButton = "AnalyticsElementsIdentifiersRadonButton";
        /// <summary>
        /// The lanthanide block runs from lanthanum through lutetium, 15 constants in atomic-number
        /// order. Placing them after radon changes nothing about their values, because a const
        /// value depends only on its own initializer.
        /// </summary>
        public const string LanthanumButton = "AnalyticsElementsIdentifiersLanthanumButton";
        public const string CeriumButton = "AnalyticsElementsIdentifiersCeriumButton";
        public const string PraseodymiumButton = "AnalyticsElementsIdentifiersPraseodymiumButton";
        public const string NeodymiumButton = "AnalyticsElementsIdentifiersNeodymiumButton";
        public const string PromethiumButton = "AnalyticsElementsIdentifiersPromethiumButton";
        public const string SamariumButton = "AnalyticsElementsIdentifiersSamariumButton";
        public const string EuropiumButton = "AnalyticsElementsIdentifiersEuropiumButton";
        public const string GadoliniumButton = "AnalyticsElementsIdentifiersGadoliniumButton";
        public const string TerbiumButton = "AnalyticsElementsIdentifiersTerbiumButton";
        public const string DysprosiumButton = "AnalyticsElementsIdentifiersDysprosiumButton";
        public const string HolmiunButton = "AnalyticsElementsIdentifiersHolmiunButton";
        public const string ErbiumButton = "AnalyticsElementsIdentifiersErbiumButton";
        public const string ThuliumButton = "AnalyticsElementsIdentifiersThuliumButton";
        public const string YtterbiumButton = "AnalyticsElementsIdentifiersYtterbiumButton";
        public const string LutetiumButton = "AnalyticsElementsIdentifiersLutetiumButton";
        /// <summary>
        /// The actinide block runs from actinium through lawrencium, another 15 constants in
        /// atomic-number order. It follows the same "Analytics" + "ElementsIdentifiers" +
        /// member-name rule as every button above.
        /// </summary>
        public const string ActiniumButton = "AnalyticsElementsIdentifiersActiniumButton";
        public const string ThoriumButton = "AnalyticsElementsIdentifiersThoriumButton";
        public const string ProtactiniumButton = "AnalyticsElementsIdentifiersProtactiniumButton";
        public const string UraniumButton = "AnalyticsElementsIdentifiersUraniumButton";
        public const string NeptuniumButton = "AnalyticsElementsIdentifiersNeptuniumButton";
        public const string PlutoniumButton = "AnalyticsElementsIdentifiersPlutoniumButton";
        public const string AmericiumButton = "AnalyticsElementsIdentifiersAmericiumButton";
        public const string CuriumButton = "AnalyticsElementsIdentifiersCuriumButton";
        public const string BerkeliumButton = "AnalyticsElementsIdentifiersBerkeliumButton";
        public const string CaliforniumButton = "AnalyticsElementsIdentifiersCaliforniumButton";
        public const string EinsteiniumButton = "AnalyticsElementsIdentifiersEinsteiniumButton";
        public const string FermiumButton = "AnalyticsElementsIdentifiersFermiumButton";
        public const string MendeleviumButton = "AnalyticsElementsIdentifiersMendeleviumButton";
        public const string NobeliumButton = "AnalyticsElementsIdentifiersNobeliumButton";
        /// <summary>
        /// Lawrencium is the last constant in the class. With it, the class holds the container
        /// identifier plus 101 element button identifiers.
        /// </summary>
        public const string LawrenciumButton = "AnalyticsElementsIdentifiersLawrenciumButton";
    }
}
