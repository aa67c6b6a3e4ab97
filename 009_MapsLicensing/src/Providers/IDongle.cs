namespace Maps.Licensing.Providers
{
    /// <summary>
    /// Presence check for the BProtected hardware key. It says nothing about which options the key
    /// grants.
    /// </summary>
    internal interface IDongle
    {
        /// <summary>
        /// Determines if the BProtected dongle is present on the system
        /// </summary>
        bool IsDonglePresent { get; }
    }
}
