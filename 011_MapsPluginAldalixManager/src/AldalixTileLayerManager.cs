/*
 * Serves tile layers whose PluginGuid matches this plugin. It answers capability questions, hands
 * out cached limits per layer, prepares new, copied and split layers, and estimates data size and
 * acquisition time. Most capability checks reduce to CanServe, while the acquisition and settings
 * checks also look at the microscope's connection and lock state. Acquisition parameters come from
 * the shared tileLayerDataCache, looked up per layer. Connection changes reported by the
 * microscope manager are passed on as CanCreateTilesetChanged.
 */
using Rendario.Applications.Perseus.Base.Types;
using Maps.Plugin.Aldalix.Manager.Interfaces;
using Maps.Plugins.DataTypes;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Services.Layers.DataCache;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;

namespace Maps.Plugin.Aldalix.Manager
{
    public class AldalixTileLayerManager : IAldalixTileLayerManager
    {
        private readonly AldalixMicroscopeManager microscopeManager;
        private readonly AcquisitionTimeEstimator acquisitionTimeEstimator;
        private readonly IServiceLocator serviceFactory;
        private readonly ITileLayerDataCache<AldalixAcquisitionParameters> tileLayerDataCache;
        
        public Guid PluginGuid => PluginGuidHolder.Guid;

        /// <summary>
        /// Limits are keyed by layer Guid and shared by both GetLimits overloads. This class adds
        /// entries but never removes them, and each entry keeps event subscriptions on its layer
        /// and on the microscope manager.
        /// </summary>
        private Dictionary<Guid, AldalixTileLayerLimits> limitsCache = new Dictionary<Guid, AldalixTileLayerLimits>();

        #region Constructors

        public AldalixTileLayerManager(AldalixMicroscopeManager microscopeManager,
                                        AcquisitionTimeEstimator acquisitionTimeEstimator,
                                        IServiceLocator serviceFactory,
                                        ITileLayerDataCache<AldalixAcquisitionParameters> tileLayerDataCache)
        {
            this.microscopeManager = microscopeManager;
            this.acquisitionTimeEstimator = acquisitionTimeEstimator;
            this.serviceFactory = serviceFactory;
            this.tileLayerDataCache = tileLayerDataCache;

            // A null manager is allowed; in that case CanCreateTileset stays false and the
            // connection event is never relayed.
            if (microscopeManager != null)
            {
                microscopeManager.IsConnectedChanged += MicroscopeManager_IsConnectedChanged;
            }
        }

        #endregion

        private void MicroscopeManager_IsConnectedChanged(object sender, EventArgs e)
        {
            // The handler sends the newly computed CanCreateTileset value, not the connection
            // flag.
            CanCreateTilesetChanged?.Invoke(this, CanCreateTileset);
        }

        #region ITileLayerManager implementation

        public bool CanServe(ITileLayer layer)
        {
            return layer != null && PluginGuid == layer.PluginGuid;
        }

        public void ApplyMicroscopeSettings(ITileLayer tileLayer)
        {
            // Call this only after CanApplyMicroscopeSettings returns true, which guarantees a
            // manager that is present and connected.
            microscopeManager.ApplyMicroscopeSettings(tileLayer);
        }

        public bool CanApplyMicroscopeSettings(ITileLayer tileLayer)
        {
            return microscopeManager?.IsConnected == true && CanServe(tileLayer);
        }

        public bool CanBeExported(ITileLayer layer)
        {
            return CanServe(layer);
        }

        public bool CanBeAcquired(ITileLayer layer, out string reasonWhyNot)
        {
            // The checks run in a fixed order, and the first one that fails sets the reason and
            // returns. For example, a layer with no cached parameters reports that reason even
            // when the microscope is also offline.
            reasonWhyNot = string.Empty;

            if (!CanServe(layer))
            {
                reasonWhyNot = "Tile layer created for different platform";
                return false;
            }
            // GetParameters is used here rather than GetOrCreateParameters, so a check never
            // creates parameters as a side effect.
            if (tileLayerDataCache.GetParameters(layer) == null)
            {
                reasonWhyNot = "No acquisition parameters available for the layer";
                return false;
            }
            
            if (microscopeManager == null || !microscopeManager.IsConnected)
            {
                reasonWhyNot = "Microscope not connected";
                return false;
            }

            // It is assumed that acquiring the same template multiple times concurrently is not allowed.
            // This scenario is handled elsewhere. Avoid here checking layer's status because
            // this check can pass in a small time window when the status is not yet updated.
            if (microscopeManager?.IsLockedByExternalProcess == true)
            {
                reasonWhyNot = "Microscope is locked";
                return false;
            }

            return true;
        }

        public bool CanBeSparse(ITileLayer layer)
        {
            return CanServe(layer);
        }

        public bool CanReacquireTiles(ITileLayer layer)
        {
            return CanServe(layer);
        }

        public bool ClearOnDisplayPlaneChange(ITileLayer layer)
        {
            return CanServe(layer);
        }

        public ITileLayerLimits GetLimits(ITileLayer layer)
        {
            // On the first request for a layer, its parameters are fetched or created in the data
            // cache and a limits object is built. Later calls return that same object.
            if (!limitsCache.TryGetValue(layer.Guid, out var limits))
            {
                var parameters = tileLayerDataCache.GetOrCreateParameters(layer);
                limits = new AldalixTileLayerLimits(layer, microscopeManager, parameters);
                limitsCache.Add(layer.Guid, limits);
            }

            return limits;
        }

        public ITileLayerLimits GetLimits(ITileSetTemplate template)
        {
            if (!limitsCache.TryGetValue(template.TileLayer.Guid, out var limits))
            {
                // The parameters come from the template rather than from the data cache. If the
                // object is not AldalixAcquisitionParameters, the cast gives null and the limits
                // constructor throws ArgumentNullException.
                var parameters = template.PluginParametersObject as AldalixAcquisitionParameters;
                limits = new AldalixTileLayerLimits(template.TileLayer, microscopeManager, parameters);
                limitsCache.Add(template.TileLayer.Guid, limits);
            }

            return limits;
        }

        public bool OnCreateNewTileLayer(ITileLayer layer, ITileSetTemplate template)
        {
            if (template == null)
            {
                throw new ArgumentNullException(nameof(template));
            }

            // Both the new layer and the template's layer must belong to this plugin; otherwise
            // the method returns false and sets nothing up.
            if (layer.PluginGuid != PluginGuid || template.TileLayer.PluginGuid != PluginGuid)
            {
                return false;
            }

            var parameters = tileLayerDataCache.GetOrCreateParameters(layer);

            // Microscope settings are pushed only when the microscope is connected; offline, the
            // layer still gets parameters and channel defaults.
            if (microscopeManager?.IsConnected  == true)
            {
                microscopeManager.ApplyMicroscopeSettings(parameters);
            }

            // set the max pixel intensity to 255 by default for better UI visualization
            foreach (IChannelDefinition channelDefinition in layer.ChannelDefinitions)
            {
                // Every channel of the new layer starts with a display range of 0 to 255.
                channelDefinition.UserMinPixelIntensity = 0;
                channelDefinition.UserMaxPixelIntensity = 255;
            }

            return true;
        }

        public bool OnImportGrid(ITileLayer layer, ITileSetTemplate template)
        {
            return CanServe(layer);
        }
        
        public void OnExportLayer(ITileLayer sourceLayer, ITileLayer targetLayer, Maps.Plugins.Interfaces.Services.IConfigurationProvider targetProjectConfigurationProvider)
        {

        }

        public bool OnCopyGrid(ITileLayer srcLayer, ITileLayer destLayer)
        {
            // Only the source layer's plugin is checked; the destination layer gets parameters
            // created in the cache whatever it belongs to.
            if (srcLayer.PluginGuid != PluginGuid)
            {
                return false;
            }

            var srcParameters = tileLayerDataCache.GetOrCreateParameters(srcLayer);
            var destParameters = tileLayerDataCache.GetOrCreateParameters(destLayer);

            // After copying the parameters, the layer's tile pixel size and HFW are set from the
            // source parameters so that the layer matches them.
            destParameters.CopyFrom(srcParameters);
            destLayer.TilePixelWidth = srcParameters.Resolution.Width;
            destLayer.TilePixelHeight = srcParameters.Resolution.Height;
            destLayer.TileHfw = new LengthValue(srcParameters.Hfw);

            return true;
        }


        public void OnSplitChannels(ITileLayer source, ITileLayer[] targets)
        {
            // Each target receives its own cached parameters, overwritten with a copy of the
            // source's.
            var sourceParameters = tileLayerDataCache.GetOrCreateParameters(source);
            foreach (var target in targets)
            {
                var paramters = tileLayerDataCache.GetOrCreateParameters(target);
                paramters.CopyFrom(sourceParameters);
            }
        }

        #endregion
         
        #region ITileLayerPainter implementation

        public Color GetOutlineColor(ITileLayer layer)
        {
            // Lime marks a selected layer, yellow an unselected one.
            return layer.IsSelected ? Color.Lime : Color.Yellow;
        }

        #endregion
        #region Events

        public event EventHandler<OutlineEventArgs> OutlineColorChanged;
        #endregion
        #region IAldalixTileLayerManager implementation

        public event EventHandler<bool> CanCreateTilesetChanged;

        public string DisplayName => "Aldalix Tile Set";

        public string TileLayerDefaultName => "AldalixTileSet";

        public bool IsScanRotationSupported => true;

        public bool IsStageRotationSupported => true;

        public bool IsUserCreatable => true;

        /// <summary>
        /// Creating a tileset is allowed only when a manager is present and connected.
        /// </summary>
        public bool CanCreateTileset => microscopeManager?.IsConnected == true;

        public bool IsStitchingSupported(ITileLayer layer)
        {
            return CanServe(layer);
        }

        public bool IsRegistrationSupported(ITileLayer tileLayer)
        {
            return true;
        }

        public void HandleTilesDeQueuedByUser(List<(int row, int col)> tileRowCols, ITileLayer tileLayer)
        {

        }

        public async Task<DataSize> EstimateDataSizeAsync(ITileLayer layer, CancellationToken cancellationToken)
        {
            DataSize tileLayerSize = new DataSize(0L,0L);
            List<Task<DataSize>> tasks = new List<Task<DataSize>>();
            // The core data and the pyramid estimates start together and run at the same time.
            // WhenAll rethrows a failure or cancellation from either one.
            var layersManagerService = serviceFactory.GetService<ILayersManagerService>();

            tasks.Add(layersManagerService.EstimateLayerCoreDataSize(layer, cancellationToken));
            tasks.Add(layersManagerService.EstimatePyramidDataSize(layer, cancellationToken));

            await Task.WhenAll(tasks).ConfigureAwait(false);

            foreach(Task<DataSize> task in tasks)
            {
                // Reading Result does not block here because WhenAll has already completed every
                // task.
                tileLayerSize += task.Result;
            }

            return tileLayerSize;
        }

        public async Task<TimeSpan?> EstimateAcquisitionTimeNeededAsync(ITileLayer layer, bool force = false)
        {
            // A null layer yields null, while a layer from another plugin throws; the two cases
            // are handled differently.
            if (layer == null)
            {
                return null;
            }

            if (!CanServe(layer))
            {
                throw new NotSupportedException("Only supports Aldalix layers.");
            }

            // The estimate runs on the thread pool. A missing estimator or a null estimate both
            // give null, and an estimate of 90 seconds becomes a TimeSpan of 1 minute 30 seconds.
            var timeNeeded = await Task.Run(() => acquisitionTimeEstimator?.EstimateAcquisitionTimeNeeded(layer, force));
            if (timeNeeded != null)
            {
                return TimeSpan.FromSeconds(timeNeeded.Value);
            }

            return null;
        }

        public async Task<TimeSpan?> EstimateSingleTileAcquisitionTimeAsync(ITileLayer layer)
        {
            if (layer == null)
            {
                return null;
            }

            if (!CanServe(layer))
            {
                throw new NotSupportedException("Only supports Aldalix layers.");
            }

            // The per-tile estimate follows the same rules: it runs on the thread pool, and null
            // from the estimator, or a missing estimator, is passed through as null.
            var timeNeeded = await Task.Run(() => acquisitionTimeEstimator?.EstimateSingleImageAcquisitionTime(layer));
            if (timeNeeded != null)
            {
                return TimeSpan.FromSeconds(timeNeeded.Value);
            }

            return null;
        }

        public PreviewTileLayerCreationParameters GetValidTileLayerCreationParameters(PreviewTileLayerCreationParameters parameters)
        {
            // The parameters are returned unchanged.
            return parameters;
        }

        public bool CanAlign(AlignmentType alignmentType, ITileLayer tileLayer)
        {
            // AutoCoarse is the only alignment this manager reports as supported, whatever the
            // layer.
            if (alignmentType == AlignmentType.AutoCoarse)
            {
                return true;
            }

            return false;
        }
        #endregion
    }
}
