/*
 * Estimates, in seconds, how long acquiring a tile layer will take by adding a fixed setup cost to
 * per-tile imaging, saving, stage travel, focus setting and auto-function costs. The per-tile
 * imaging time comes from the pixel count and the frame count in the layer's cached acquisition
 * parameters. The save cost divides image bits by an overhead factor. That factor starts as a
 * fixed default and is replaced once a background measurement, started when the microscope reports
 * ready, finds how many bits per second live image copies deliver. Auto-function costs are found
 * by matching each settings entry against the definitions held by the auto-functions manager.
 */
using Maps.Logging;
using Maps.Plugin.Aldalix.Manager.Interfaces;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Services.Layers.DataCache;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using PwAldalixImage = SydaLia.Net.AldalixImage;
using PwPixelType = SydaLia.Net.PixelType;

namespace Maps.Plugin.Aldalix.Manager
{
    /// <summary>
    /// One instance shares its timing constants and its measured overhead factor across every
    /// estimate it makes.
    /// </summary>
    public class AcquisitionTimeEstimator
    {
        private readonly AldalixMicroscopeManager microscopeManager;
        private readonly AutoFunctionsManager autoFunctionsManager;
        private readonly ITileLayerDataCache<AldalixAcquisitionParameters> tileLayerDataCache;
        /// <summary>
        /// Held only while the measurement task is being scheduled in DetermineImageOverheadFactor.
        /// </summary>
        private readonly object lockObject = new object();
        /// <summary>
        /// Fixed costs in seconds: setup is charged once per layer, travel and focus once per
        /// counted tile, and ACBTime or AFTime once per auto-function run.
        /// </summary>
        private const double paramatersSetupTime = 5;
        private const double tileToTileTravelTime = 1.2;
        private const double focusSetTime = 0.2;
        private const double ACBTime = 0.3;
        private const double AFTime = 10;
        /// <summary>
        /// Bits per second used to turn image size into save time until a measurement replaces it;
        /// with it a 1024 x 1024 tile at 16 bits per pixel adds 1024*1024*16/1000000, about 16.8 s.
        /// </summary>
        private const double defaultImageOverheadFactor = 1000000;
        /// <summary>
        /// Stays null until a measurement finishes with at least one image; this class never resets
        /// it afterwards.
        /// </summary>
        private double? imageOverheadFactor;
        private readonly ISystemLockService systemLockService;

        /// <summary>
        /// Creates new instance of this class.
        /// </summary>
        /// <param name="microscopeManager">Manager of the connected microscope.</param>
        /// <param name="autoFunctionsManager">Manager of the available auto functions.</param>
        /// <param name="tileLayerDataCache">Cache of the acquisition parameters of the tile layers.</param>
        /// <param name="systemLockService">Service telling whether the system is locked.</param>
        public AcquisitionTimeEstimator(AldalixMicroscopeManager microscopeManager, AutoFunctionsManager autoFunctionsManager,
            ITileLayerDataCache<AldalixAcquisitionParameters> tileLayerDataCache,
            ISystemLockService systemLockService)
        {
            this.microscopeManager = microscopeManager;
            this.autoFunctionsManager = autoFunctionsManager;
            this.tileLayerDataCache = tileLayerDataCache;
            this.systemLockService = systemLockService;

            // Without a microscope manager there is no ready event to handle, so the overhead
            // factor is never measured and the default stays in use.
            if (microscopeManager != null)
            {
                microscopeManager.IsSemReadyChanged += MicroscopeManager_IsSemReadyChanged;
            }
        }

        /// <summary>
        /// Estimates total time needed for tile layer acquisition.
        /// </summary>
        /// <param name="layer">Tile layer for which to estimate.</param>
        /// <param name="force">Whether already acquired tiles are counted too.</param>
        /// <returns>Estimated time in seconds or <see langword="null"/> if estimation failed.</returns>
        public double? EstimateAcquisitionTimeNeeded(ITileLayer layer, bool force = false)
        {
            double seconds = 0;
            if (layer is null)
            {
                return null;
            }

            // Counts queued and in-progress tiles, plus acquired ones only when force is set; for
            // example 3 queued, 1 in progress and 5 acquired give 4, or 9 with force.
            int tilesCount = layer.Tiles.Count(tile => tile.Queued || tile.InProgress || (tile.Acquired && force));
            if (tilesCount == 0)
            {
                // An empty count returns 0 before the cache is read, so no setup time is charged.
                return 0;
            }

            // The same lookup is repeated inside EstimateSingleImageAcquisitionTime, which throws
            // ArgumentException when it yields null, so that exception reaches the caller before
            // parameters is used here.
            AldalixAcquisitionParameters parameters = tileLayerDataCache.GetParameters(layer);

            // calculate total time: AF/ACB is calculated later per settings
            // Parameters setup.
            seconds += paramatersSetupTime;

            // Acquisition on every tile.
            double? oneTileAcquisitionTime = EstimateSingleImageAcquisitionTime(layer);

            if (oneTileAcquisitionTime is double t)
            {
                double microscopyOverhead = imageOverheadFactor ?? defaultImageOverheadFactor;
                // Image bits divided by bits per second gives the save time per tile.
                double saveOverhead = layer.TilePixelHeight * layer.TilePixelWidth * layer.PixelFormat.BitsPerPixel / microscopyOverhead;
                // For example, 10 tiles at 0.42 s imaging plus 2 s save overhead add 24.2 s.
                seconds += tilesCount * (t + saveOverhead);
            }
            else
            {
                // A missing single-image time makes the whole estimate null instead of a partial
                // sum.
                return null;
            }

            // Travelling between tiles.
            seconds += tilesCount * tileToTileTravelTime;

            // Setting focus on each tile.
            if (parameters.FocusSettings.CurrentFocusStrategy == FocusStrategy.Fixed ||
                    parameters.FocusSettings.CurrentFocusStrategy == FocusStrategy.Interpolated)
            {
                // Focus is set per tile only for the Fixed and Interpolated strategies; other
                // strategies add nothing here.
                seconds += tilesCount * focusSetTime;
            }

            // AF & ACB Settings
            List<AutoFunctionSettings> allSettings = parameters.AutoFunctionsSettings.ToList();
            // The selected tile lists are passed on so that the SelectedTiles mode can count the
            // tiles in the list that a settings entry refers to.
            var lists = parameters.AutoFunctionSelectedTileLists.ToList();
            foreach (var afSettings in allSettings)
            {
                // Each settings entry is added separately, so two auto-focus entries running on
                // every one of 10 tiles add 2 * 10 * 10 = 200 s.
                seconds += EstimateAutofunctionTime(afSettings, lists, tilesCount);
            }

            return seconds;
        }

        /// <summary>
        /// Estimates time needed for single image acquisition (frames).
        /// </summary>
        /// <param name="tileLayer">TileLayer for which to estimate.</param>
        /// <returns>Estimated time or <see langword="null"/> if estimation failed.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="tileLayer"/> is <see langword="null"/>.</exception>
        /// <exception cref="ArgumentException"><paramref name="tileLayer"/> is not of supported type.</exception>
        public double? EstimateSingleImageAcquisitionTime(ITileLayer tileLayer)
        {
            if (tileLayer is null)
            {
                throw new ArgumentNullException(nameof(tileLayer));
            }

            AldalixAcquisitionParameters parameters = tileLayerDataCache.GetParameters(tileLayer);
            if (parameters is null)
            {
                throw new ArgumentException("TileLayer of this type not supported", nameof(tileLayer));
            }
            // A frame count of zero makes the estimate zero.
            int frameCount = parameters.FrameCount;
            double timePerPixel = 0.2e-6;
            // Multiplies pixels by per-pixel time and frames, then scales by 1.05; a 1000 x 1000
            // tile with 2 frames gives 1.05 * 1,000,000 * 0.2e-6 * 2 = 0.42 s.
            return 1.05d * tileLayer.TilePixelWidth * tileLayer.TilePixelHeight * timePerPixel * frameCount;
        }

        /// <summary>
        /// Returns the seconds that one settings entry adds: the number of runs given by its mode
        /// times the per-run cost of its definition's type.
        /// </summary>
        private double EstimateAutofunctionTime(AutoFunctionSettings afSettings, List<Maps.Plugins.Interfaces.ISelectedTileList> selectedTileLists, int tilesCount)
        {
            // A settings guid that matches no available auto-function costs zero.
            AutoFunction afDefinition = autoFunctionsManager.AvailableAutoFunctions.FirstOrDefault(af => af.Guid == afSettings.DefinitionGuid);
            if (afDefinition is null)
            {
                return 0;
            }

            int afCount;
            switch (afSettings.Mode)
            {
                case AutoFunctionMode.FirstTile:
                    // FirstTile runs once whatever the tile count; EveryTile runs once per counted
                    // tile.
                    afCount = 1;
                    break;
                case AutoFunctionMode.EveryTile:
                    afCount = tilesCount;
                    break;
                case AutoFunctionMode.SelectedTiles:
                    // Counts every tile in the list whose Guid matches, not only the tiles counted
                    // in tilesCount; a list that isn't found gives zero runs.
                    Maps.Plugins.Interfaces.ISelectedTileList afTileList = selectedTileLists.FirstOrDefault(list => list.Guid == afSettings.SelectedTileListGuid);
                    if (afTileList is null)
                    {
                        afCount = 0;
                    }
                    else
                    {
                        afCount = afTileList.SelectedTiles.Count();
                    }
                    break;
                default:
                    return 0;
            }
            // Both auto-focus definitions use AFTime; any other type adds nothing.
            switch (afDefinition.Type)
            {
                case AutoFunctionType.AutoFocus:
                    return afCount * AFTime;
                case AutoFunctionType.AutoContrastBrightness:
                    return afCount * ACBTime;
                default:
                    return 0;
            }

        }

        /// <summary>
        /// Measures how many bits per second live image copies deliver and stores the result as
        /// imageOverheadFactor; does nothing once a value exists.
        /// </summary>
        private void DetermineImageOverheadFactor()
        {
            if (!imageOverheadFactor.HasValue)
            {
                lock (lockObject)
                {
                    // Runs on the thread pool, so the ready event handler does not wait for the
                    // measurement.
                    Task.Run(() =>
                    {
                        int numberOfImages = 4;
                        double bitsOperatedOn = 0d;
                        if (microscopeManager?.IsConnected == true)
                        {
                            // A locked system skips the measurement and leaves the factor null, so
                            // the next ready event tries again.
                            if (systemLockService.IsLocked)
                            {
                                return;
                            }

                            // The timing covers four copy attempts; failed copies are swallowed,
                            // but the time they take still counts in the elapsed span.
                            DateTime startTime = DateTime.Now;
                            for (int i = 0; i < numberOfImages; i++)
                            {
                                try
                                {
                                    PwAldalixImage live = microscopeManager?.GetLiveImageCopy(this);
                                    if (live is not null)
                                    {
                                        // UInt8 images count as 8 bits per pixel and every other
                                        // encoding as 16.
                                        double bits = (live.Image.Encoding == PwPixelType.UInt8) ? 8 : 16;
                                        bitsOperatedOn += live.Image.PixelCount * bits;
                                    }
                                }
                                catch
                                {
                                }
                            }
                            TimeSpan timeElapsed = DateTime.Now - startTime;
                            // If no image was copied, the factor stays null and the default
                            // remains in use.
                            if (bitsOperatedOn > 0)
                            {
                                // For example, four 1,000,000-pixel 16-bit images copied in 2 s
                                // give 64,000,000 / 2 = 32,000,000 bits per second, which cuts the
                                // save overhead to 1/32 of the default.
                                imageOverheadFactor = bitsOperatedOn / timeElapsed.TotalSeconds;
                            }
                        }
                    });
                }
            }
        }

        private void MicroscopeManager_IsSemReadyChanged(object sender, bool ready)
        {
            // Only a change to ready starts a measurement.
            if (ready)
            {
                DetermineImageOverheadFactor();
            }
        }
    }
}
