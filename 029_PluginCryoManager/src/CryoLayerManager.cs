using Maps.Plugins.Interfaces;
using System;
using System.Collections.Generic;

namespace Plugin.Cryo.Manager
{
	/// <summary>
	/// The cryo plugin's annotation layers with the kind of each, and their layer data from the
	/// plugin's caches.
	/// </summary>
	public class CryoLayerManager
	{
		readonly LayerDataCacheService layerDataCacheService;

		readonly Dictionary<Guid, LayerType> layerTypes = new Dictionary<Guid, LayerType>();

		public CryoLayerManager(LayerDataCacheService layerDataCacheService)
		{
			this.layerDataCacheService = layerDataCacheService;
		}

		/// <summary>
		/// Takes the layer into the manager as a layer of the given kind; a layer added again takes
		/// the new kind.
		/// </summary>
		public void AddLayer(IAnnotationLayer layer, LayerType layerType)
		{
			layerTypes[layer.Guid] = layerType;
		}

		/// <summary>
		/// The layer data for the layer's kind; null for a layer the manager does not hold.
		/// </summary>
		public CryoLayerParameters GetOrCreateParameters(IAnnotationLayer layer)
		{
			if (!layerTypes.TryGetValue(layer.Guid, out LayerType layerType))
				return null;

			switch (layerType)
			{
				case LayerType.Lamella:
					return layerDataCacheService.SiteParametersCache.GetOrCreateParameters(layer);
				default:
					return null;
			}
		}
	}
}
