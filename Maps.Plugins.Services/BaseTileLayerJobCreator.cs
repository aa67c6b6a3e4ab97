using System;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Interfaces.Services.JobControl;

namespace Maps.Plugins.Services.Job
{
    /// <summary>
    /// Creates the acquisition job of a plugin's tile layer; the host asks the creator whose
    /// PluginGuid is the layer's.
    /// </summary>
    public abstract class BaseTileLayerJobCreator
    {
        protected readonly IAcquisitionJobDirector jobDirector;
        protected readonly ILayersManagerService layersManagerService;

        protected BaseTileLayerJobCreator(IAcquisitionJobDirector jobDirector, ILayersManagerService layersManagerService)
        {
            this.jobDirector = jobDirector;
            this.layersManagerService = layersManagerService;
        }

        public Guid PluginGuid { get; protected set; }

        public abstract IAcquisitionJob CreateJobForTileLayer(ITileLayer tileLayer);
    }
}
