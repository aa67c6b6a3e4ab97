namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// A visible layer that shows one image.
    /// </summary>
    public interface IImageLayer : IVisibleLayer
    {
    }
}
