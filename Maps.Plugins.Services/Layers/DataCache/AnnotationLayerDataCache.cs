using System;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services;

namespace Maps.Plugins.Services.Layers.DataCache
{
    /// <summary>
    /// Keeps a plugin's data of each annotation layer it owns for the open project: the data is
    /// dropped when the project changes.
    /// </summary>
    public class AnnotationLayerDataCache<T> : LayerDataCache<T> where T : class, new()
    {
        public AnnotationLayerDataCache(Guid pluginGuid, IServiceLocator serviceFactory)
            : base(pluginGuid)
        {
            IApplicationService applicationService = serviceFactory.GetService<IApplicationService>();
            if (applicationService != null)
            {
                applicationService.CurrentProjectChanging += (sender, args) => Clear();
            }
        }
    }
}
