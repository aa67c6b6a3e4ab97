/*
 * Creates one annotation-layer data cache each for site, ROI and fiducial parameters. All three
 * are tied to this plugin's Guid and to the given service locator. Consumers see the caches only
 * through the ILayerDataCache interface.
 */
using Maps.Plugins.Interfaces;
using Maps.Plugins.Services.Layers.DataCache;

namespace Plugin.Cryo.Manager
{
	public class LayerDataCacheService
	{
		private readonly AnnotationLayerDataCache<SiteParameters> siteParametersCache;
		private readonly AnnotationLayerDataCache<RoiParameters> roiParametersCache;
		private readonly AnnotationLayerDataCache<FiducialParameters> fiducialParametersCache;

		public ILayerDataCache<SiteParameters> SiteParametersCache => siteParametersCache;
		public ILayerDataCache<RoiParameters> RoiParametersCache => roiParametersCache;
		public ILayerDataCache<FiducialParameters> FiducialParametersCache => fiducialParametersCache;

		/// <summary>
		/// The caches are built once here and are held for the lifetime of this service object.
		/// </summary>
		public LayerDataCacheService(IServiceLocator serviceFactory)
		{
			siteParametersCache = new AnnotationLayerDataCache<SiteParameters>(PluginGuidHolder.Guid, serviceFactory);
			roiParametersCache = new AnnotationLayerDataCache<RoiParameters>(PluginGuidHolder.Guid, serviceFactory);
			fiducialParametersCache = new AnnotationLayerDataCache<FiducialParameters>(PluginGuidHolder.Guid, serviceFactory);
		}
	}
}
