/*
 * Holds string keys for acquisition parameters as compile-time constants.
 */
namespace Maps.Plugin.Aldalix.Manager
{
    /// <summary>
    /// Keys of the acquisition parameters.
    /// </summary>
    internal static class AldalixParameterKeys
    {
        public const string Resolution = "Resolution";
        public const string Hfw = "Hfw";
        public const string FrameCount = "FrameCount";
        /// <summary>
        /// The member name and the key text differ here and for Grid, so lookups must use the
        /// constant and not the member name.
        /// </summary>
        public const string HV = "HighVoltage";
        public const string SpotSize = "SpotSize";
        public const string Contrast = "Contrast";
        public const string Brightness = "Brightness";
        public const string WD = "WD";
        public const string Grid = "FiducialGrid";
    }
}
