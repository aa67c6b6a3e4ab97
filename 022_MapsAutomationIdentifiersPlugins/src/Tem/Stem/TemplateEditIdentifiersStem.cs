/*
 * Four constants whose prefix joins Tem, Stem and the class name TemplateEditIdentifiersStem, so
 * Stem appears twice before each member name. Each member name ends in Stem again.
 */
namespace Maps.AutomationIdentifiers.Plugins.Tem.Stem
{
    public static class TemplateEditIdentifiersStem
    {
        public const string TilesXYStemTextBox = "TemStemTemplateEditIdentifiersStemTilesXYStemTextBox";

        public const string OverlapXYStemTextBox = "TemStemTemplateEditIdentifiersStemOverlapXYStemTextBox";

        public const string ResolutionStemTextBox = "TemStemTemplateEditIdentifiersStemResolutionStemTextBox";

        public const string DwellTimeStemTextBox = "TemStemTemplateEditIdentifiersStemDwellTimeStemTextBox";
    }
}
