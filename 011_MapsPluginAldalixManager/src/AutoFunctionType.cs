namespace Maps.Plugin.Aldalix.Manager
{
    /// <summary>
    /// Available auto functions.
    /// </summary>
    public enum AutoFunctionType
    {
        /// <summary>
        /// Numeric values matter if stored as numbers.
        /// </summary>
        AutoFocus = 0,
        AutoContrastBrightness = 1,
    }
}
