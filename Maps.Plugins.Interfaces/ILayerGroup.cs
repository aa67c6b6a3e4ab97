namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// A layer that holds other layers.
    /// </summary>
    public interface ILayerGroup : ILayer
    {
    }
}
