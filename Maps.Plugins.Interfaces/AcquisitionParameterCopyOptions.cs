namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// Which parts of a parameter set are left out when it is copied onto another.
    /// </summary>
    public class AcquisitionParameterCopyOptions
    {
        /// <summary>
        /// Copies everything.
        /// </summary>
        public static AcquisitionParameterCopyOptions Default => new AcquisitionParameterCopyOptions();

        /// <summary>
        /// Keeps the target's focus settings.
        /// </summary>
        public bool IgnoreFocus { get; set; }
    }
}
