/*
 * Prepares acquisition jobs for running under this plugin's GUID. It accepts any AcquisitionJob.
 * InitializeJob binds a job to its tile layer by looking the layer up through the job's stored
 * layer GUID, then hands the job the services it needs. When no tile layer is found, null is
 * returned instead of the job.
 */
namespace Maps.Plugin.Aldalix.Manager
{
    using System;

    using Maps.Common.PerseusBase;
    using Maps.Common.Utils;
    using Maps.Plugins.Interfaces.Services;
    using Maps.Plugins.Interfaces.Services.JobControl;
    using Maps.Plugins.Services.JobEngine;
    using Maps.Plugin.Aldalix.Manager.Interfaces;
    using Maps.Plugins.Interfaces;
    using Maps.Plugins.Services.Layers.DataCache;
    using Maps.Common.Extensions;
    using SydaLia.Net;

    /// <summary>
    /// AcquisitionJobManager to use for acquiring a tile set.
    /// </summary>
    public class TilesetAcqusitionJobManager : JobManagerBase<AcquisitionJob>
    {
        /// <summary>
        /// Apart from the layers service, which is used for the lookup, these references are only
        /// passed on to each job during initialization.
        /// </summary>
        private readonly ILayersManagerService layersManagerService;
        private readonly IJobControlTimeEstimationService jobControlTimeEstimationService;
        private readonly ILayerDataCache<AldalixAcquisitionParameters> tileLayerDataCache;
        private readonly IMicroscopeManager microscopeManager;
        private readonly IAldalixTileLayerManager tileLayerManager;

        /// <summary>
        /// Initializes a new instance of the <see cref="TilesetAcqusitionJobManager"/> class.
        /// </summary>
        /// <param name="configurationProvider">Configuration provider.</param>
        /// <param name="layersManagerService">Layers manager service reference.</param>
        /// <param name="jobControlTimeEstimationService">Time Estimation Service.</param>
        /// <param name="tileLayerDataCache">Tile layer data cache.</param>
        /// <param name="microscopeManager">Manager to access the hardware.</param>
        /// <param name="tileLayerManager">Manager for tile layers.</param>
        public TilesetAcqusitionJobManager(IConfigurationProvider configurationProvider, ILayersManagerService layersManagerService, IJobControlTimeEstimationService jobControlTimeEstimationService, ILayerDataCache<AldalixAcquisitionParameters> tileLayerDataCache, IMicroscopeManager microscopeManager, IAldalixTileLayerManager tileLayerManager)
         : base(PluginGuidHolder.Guid, configurationProvider)
        {
            this.layersManagerService = layersManagerService;
            this.jobControlTimeEstimationService = jobControlTimeEstimationService;
            this.tileLayerDataCache = tileLayerDataCache;
            this.microscopeManager = microscopeManager;
            this.tileLayerManager = tileLayerManager;
        }

        // <inheritdoc />
        public override bool CanServe(IJob job)
        {
            // Any AcquisitionJob qualifies; the job's plugin and layer are not checked here.
            return job is AcquisitionJob;
        }

        // <inheritdoc />
        public override AcquisitionJob InitializeJob(AcquisitionJob job)
        {
            // The as cast turns a layer of another kind into null, so a missing layer and a
            // non-tile layer are handled the same way.
            var tileLayer = layersManagerService.FindLayer(job.TileLayerGuid) as ITileLayer;

            if (tileLayer != null)
            {
                // The job receives the same cache, microscope manager, tile layer manager and
                // estimation service that TileLayerJobCreator gives to newly created jobs.
                job.Initialize(tileLayer, tileLayerDataCache, microscopeManager, tileLayerManager, jobControlTimeEstimationService);
                return job;
            }
            else
            {
                // The job is left uninitialized, and null is returned in its place.
                return null;
            }
        }
    }
}
