namespace Maps.Plugin.Aldalix.Manager.Interfaces
{
    using System;
    using System.Threading.Tasks;

    using Maps.Plugins.Interfaces;

    /// <summary>
    /// An interface that extends the plugin mechanism with additional methods.
    /// </summary>
    public interface IAldalixTileLayerManager : ITileLayerManager, IPluginInteroperability, IPluginDescriptor
    {
        /// <summary>
        /// Estimates the acquisition time needed of the given layer.
        /// </summary>
        /// <param name="layer">Layer to estimate.</param>
        /// <param name="force">Force calculation although comparison tells us that a re-calculation would lead to the same result.</param>
        /// <returns>Estimated time needed or <code>null</code> if estimation not possible yet.</returns>
        Task<TimeSpan?> EstimateAcquisitionTimeNeededAsync(ITileLayer layer, bool force = false);

        /// <summary>
        /// Estimates the acquisition time needed for a single tile.
        /// </summary>
        /// <param name="layer">Source of the data.</param>
        /// <returns>Time needed or <code>null</code>.</returns>
        Task<TimeSpan?> EstimateSingleTileAcquisitionTimeAsync(ITileLayer layer);
    }
}
