namespace Maps.Plugin.Aldalix.Manager
{
    using System;

    using Maps.Common.Extensions;
    using Maps.Common.PerseusBase;
    using Maps.Common.Utils;
    using Maps.Plugins.Interfaces.Services;
    using Maps.Plugins.Interfaces.Services.JobControl;
    using Maps.Plugins.Services.Layers.DataCache;
    using Maps.Plugins.Services.Job;
    using Maps.Plugin.Aldalix.Manager.Interfaces;
    using Maps.Plugins.Interfaces;
    using SydaLia.Net;

    /// <summary>
    /// Used to create acquisition jobs.
    /// </summary>
    public class TileLayerJobCreator : BaseTileLayerJobCreator
    {
        private readonly ILayerDataCache<AldalixAcquisitionParameters> tileLayerDataCache;
        private readonly IMicroscopeManager microscopeManager;
        private readonly IAldalixTileLayerManager tileLayerManager;
        private readonly IJobControlTimeEstimationService jobControlTimeEstimationService;

        /// <summary>
        /// Initializes a new instance of the <see cref="TileLayerJobCreator"/> class.
        /// </summary>
        /// <param name="jobDirector">Job director.</param>
        /// <param name="layersManagerService">Layers manager service.</param>
        /// <param name="jobControlTimeEstimationService">Time estimation service.</param>
        /// <param name="tileLayerDataCache">Tile layer data cache.</param>
        /// <param name="microscopeManager">Manager to access the hardware.</param>
        /// <param name="tileLayerManager">Manager for tile layers.</param>
        public TileLayerJobCreator(IAcquisitionJobDirector jobDirector, ILayersManagerService layersManagerService, IJobControlTimeEstimationService jobControlTimeEstimationService, ILayerDataCache<AldalixAcquisitionParameters> tileLayerDataCache, IMicroscopeManager microscopeManager, IAldalixTileLayerManager tileLayerManager)
            : base(jobDirector, layersManagerService)
        {
            PluginGuid = PluginGuidHolder.Guid;

            this.tileLayerDataCache = tileLayerDataCache;
            this.microscopeManager = microscopeManager;
            this.tileLayerManager = tileLayerManager;
            this.jobControlTimeEstimationService = jobControlTimeEstimationService;
        }

        /// <inheritdoc/>
        public override IAcquisitionJob CreateJobForTileLayer(ITileLayer tileLayer)
        {
            // An existing job for the same layer is reused so one layer never gets two jobs.
            var job = FindJob(tileLayer) ?? new AcquisitionJob(tileLayer, tileLayerDataCache, microscopeManager, tileLayerManager, jobControlTimeEstimationService);

            // A reused job is reset to its default state, zero progress and scheduled, as if new.
            job.JobState = default(JobState);
            job.Progress = 0.0;
            job.IsScheduled = true;

            return job;
        }

        // Try to find the job in the job director.
        private AcquisitionJob FindJob(ITileLayer tileLayer)
        {
            return jobDirector.FindJob<AcquisitionJob>((job) =>
            {
                // Jobs are matched only by the layer's Guid.
                return job.TileLayerGuid == tileLayer.Guid;
            });
        }
    }
}
