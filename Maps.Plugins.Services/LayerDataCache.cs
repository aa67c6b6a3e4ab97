using System;
using System.Collections.Generic;
using Maps.Plugins.Interfaces;

namespace Maps.Plugins.Services.Layers.DataCache
{
    /// <summary>
    /// A plugin's data of each of its layers, such as the acquisition parameters.
    /// </summary>
    public interface ILayerDataCache<T>
        where T : class
    {
        /// <summary>
        /// The layer's data, or null when the layer is not the plugin's or has none yet.
        /// </summary>
        T GetParameters(ILayer layer);

        /// <summary>
        /// The layer's data, created when the layer has none yet.
        /// </summary>
        T GetOrCreateParameters(ILayer layer);
    }

    /// <summary>
    /// The data cache of a plugin's tile layers.
    /// </summary>
    public interface ITileLayerDataCache<T> : ILayerDataCache<T>
        where T : class
    {
    }

    /// <summary>
    /// Keeps the data of the tile layers of one plugin (by layer GUID) for the session; layers of
    /// other plugins have none.
    /// </summary>
    public class TileLayerDataCache<T> : ITileLayerDataCache<T>
        where T : class, new()
    {
        private readonly Guid pluginGuid;
        private readonly Dictionary<Guid, T> parameters = new Dictionary<Guid, T>();

        public TileLayerDataCache(Guid pluginGuid, IServiceLocator serviceFactory)
        {
            this.pluginGuid = pluginGuid;
        }

        public T GetParameters(ILayer layer)
        {
            if (layer == null || layer.PluginGuid != pluginGuid)
            {
                return null;
            }
            lock (parameters)
            {
                parameters.TryGetValue(layer.Guid, out T value);
                return value;
            }
        }

        /// <summary>
        /// A layer of another plugin gets none.
        /// </summary>
        public T GetOrCreateParameters(ILayer layer)
        {
            if (layer == null || layer.PluginGuid != pluginGuid)
            {
                return null;
            }
            lock (parameters)
            {
                if (!parameters.TryGetValue(layer.Guid, out T value))
                {
                    value = new T();
                    parameters.Add(layer.Guid, value);
                }
                return value;
            }
        }
    }
}
