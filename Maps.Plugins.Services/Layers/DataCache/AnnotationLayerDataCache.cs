using System;
using System.Collections.Generic;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services;

namespace Maps.Plugins.Services.Layers.DataCache
{
    /// <summary>
    /// Keeps a plugin's data of each annotation layer it owns (the layers whose PluginGuid is the
    /// plugin's), by layer GUID, for the open project: the data is dropped when the project changes.
    /// </summary>
    public class AnnotationLayerDataCache<T> : ILayerDataCache<T> where T : class, new()
    {
        private readonly Guid pluginGuid;
        private readonly Dictionary<Guid, T> parameters = new Dictionary<Guid, T>();

        public AnnotationLayerDataCache(Guid pluginGuid, IServiceLocator serviceFactory)
        {
            this.pluginGuid = pluginGuid;
            IApplicationService applicationService = serviceFactory.GetService<IApplicationService>();
            if (applicationService != null)
            {
                applicationService.CurrentProjectChanging += (sender, args) =>
                {
                    lock (parameters)
                    {
                        parameters.Clear();
                    }
                };
            }
        }

        public T GetParameters(ILayer layer)
        {
            if (layer == null || layer.PluginGuid != pluginGuid)
            {
                return null;
            }
            lock (parameters)
            {
                return parameters.TryGetValue(layer.Guid, out T layerParameters) ? layerParameters : null;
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
                if (!parameters.TryGetValue(layer.Guid, out T layerParameters))
                {
                    layerParameters = new T();
                    parameters.Add(layer.Guid, layerParameters);
                }
                return layerParameters;
            }
        }
    }
}
