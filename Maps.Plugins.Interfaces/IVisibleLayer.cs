namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// A layer that is drawn in the viewer.
    /// </summary>
    public interface IVisibleLayer : ILayer
    {
    }
}
