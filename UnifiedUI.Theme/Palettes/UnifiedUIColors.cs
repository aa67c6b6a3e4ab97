namespace UnifiedUI.Theme.Palettes
{
    /// <summary>
    /// The theme's colours as #AARRGGBB strings, the form that WPF brushes and chart settings
    /// accept.
    /// </summary>
    public static class UnifiedUIColors
    {
        /// <summary>
        /// Background of panels and charts.
        /// </summary>
        public const string BackgroundColor = "#FFFFFFFF";
    }
}
