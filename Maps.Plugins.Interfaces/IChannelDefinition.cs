namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// One channel of a tile layer; the user's intensity bounds set how its pixels are shown.
    /// </summary>
    public interface IChannelDefinition
    {
        ushort UserMinPixelIntensity { get; set; }

        ushort UserMaxPixelIntensity { get; set; }
    }
}
