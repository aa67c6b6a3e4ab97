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
    /// Keeps a plugin's data of each layer it owns (the layers whose PluginGuid is the plugin's), by
    /// layer GUID; layers of other plugins have none.
    /// </summary>
    public abstract class LayerDataCache<T> : ILayerDataCache<T>
        where T : class, new()
    {
        private readonly Guid pluginGuid;
        private readonly Dictionary<Guid, T> parameters = new Dictionary<Guid, T>();

        protected LayerDataCache(Guid pluginGuid)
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

        protected void Clear()
        {
            lock (parameters)
            {
                parameters.Clear();
            }
        }
    }

    /// <summary>
    /// Keeps the data of the tile layers of one plugin for the session.
    /// </summary>
    public class TileLayerDataCache<T> : LayerDataCache<T>, ITileLayerDataCache<T>
        where T : class, new()
    {
        public TileLayerDataCache(Guid pluginGuid, IServiceLocator serviceFactory)
            : base(pluginGuid)
        {
        }
    }
}
