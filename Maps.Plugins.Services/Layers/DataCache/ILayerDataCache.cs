using Maps.Plugins.Interfaces;

namespace Maps.Plugins.Services.Layers.DataCache
{
    /// <summary>
    /// A plugin's own data for each of its layers.
    /// </summary>
    public interface ILayerDataCache<T> where T : class
    {
        /// <summary>
        /// The layer's data, made on first use; null for a layer of another plugin.
        /// </summary>
        T GetOrCreateParameters(ILayer layer);
    }
}
