/*
 * Serves annotation layers that belong to this plugin. CanServe compares a layer's PluginGuid with
 * this plugin's Guid, and OnCreateNewAnnotationLayer uses that check before asking the fiducial
 * cache for the layer's parameters.
 */
using Maps.Plugins.Interfaces;
using Maps.Plugins.Services.Layers.DataCache;
using System;

namespace Plugin.Cryo.Manager
{
	public class FiducialAnnotationManager : IAnnotationManager, IPluginDescriptor
	{
		private readonly ILayerDataCache<FiducialParameters> fiducialParametersCache;

		public FiducialAnnotationManager(ILayerDataCache<FiducialParameters> fiducialParametersCache)
		{
			this.fiducialParametersCache = fiducialParametersCache;
		}

		public string DisplayName => "FiducialManager";

		public string AnnotationDefaultName => "Fiducial";

		/// <summary>
		/// This is a much safer method (as opposed to typeof(T).GUID) to expose plugin unique identifier
		/// </summary>
		public Guid PluginGuid => PluginGuidHolder.Guid;

		public bool CanServe(IAnnotationLayer layer)
		{
			return layer.PluginGuid == PluginGuid;
		}

		public bool OnCreateNewAnnotationLayer(IAnnotationLayer layer)
		{
			if (!CanServe(layer))
				return false;

			// Called for its side effect of making sure the cache holds parameters for the layer;
			// the returned object is not used. A layer from another plugin returns false earlier,
			// so nothing is created for it.
			fiducialParametersCache.GetOrCreateParameters(layer);
			return true;
		}
	}
}
