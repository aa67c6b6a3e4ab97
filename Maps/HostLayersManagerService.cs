using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Maps.Common.Extensions;
using Maps.Plugins.Data.Layers.Adapters;
using Maps.Plugins.DataTypes;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services;
using Rendario.Applications.Perseus.Base.Types;
using Rendario.Applications.Perseus.Project;
using Rendario.Applications.SAL;
using ILayer = Maps.Plugins.Interfaces.ILayer;

namespace Maps
{
    /// <summary>
    /// The layers of the console's project: the project model (Rendario.Applications.Perseus.Project)
    /// kept in memory over the data folder, whose tile layers plugins get as TileLayerAdapters, and
    /// the annotation layers that an import makes. The console has no layer groups: a copy goes
    /// into the project whatever group is named.
    /// </summary>
    internal sealed class HostLayersManagerService : ILayersManagerService
    {
        /// <summary>
        /// An annotation layer that an import made; it has no geometry on the console.
        /// </summary>
        private sealed class AnnotationLayer : IAnnotationLayer
        {
            private Guid pluginGuid;

            public AnnotationLayer(string displayName)
            {
                DisplayName = displayName;
            }

            public Guid Guid { get; } = Guid.NewGuid();

            public string DisplayName { get; }

            public Guid PluginGuid
            {
                get => pluginGuid;
                set
                {
                    if (pluginGuid != value)
                    {
                        pluginGuid = value;
                        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PluginGuid)));
                    }
                }
            }

            public bool IsSelected => false;

            public LayerPermission Permissions => LayerPermission.None;

            public event PropertyChangedEventHandler PropertyChanged;
        }

        private readonly Dictionary<Guid, ILayer> layers = new Dictionary<Guid, ILayer>();

        public HostLayersManagerService(string dataFolder)
        {
            Project = new PerseusProject(dataFolder);
        }

        public PerseusProject Project { get; }

        public ILayer FindLayer(Guid layerGuid)
        {
            return layers.TryGetValue(layerGuid, out ILayer layer) ? layer : null;
        }

        /// <summary>
        /// A new tile layer, named and owned as the plugin's tile layer manager in the parameters says.
        /// </summary>
        public ITileLayer CreateNewTileLayer(TileLayerCreationParameters parameters)
        {
            ITileLayerManager manager = parameters?.TileLayerManager;
            var tileLayer = new TileLayer(manager?.TileLayerDefaultName ?? "Tile layer");
            if (manager is IPluginDescriptor plugin)
            {
                tileLayer.PluginGuid = plugin.PluginGuid;
            }
            return Add(tileLayer);
        }

        /// <summary>
        /// A tile layer of the same plugin, grid, tile mask, tile size, pixels, planes, time frames and
        /// channels (with their intensity bounds), at the position's X and Y when one is given. The
        /// rotation and histogram equalization are left to the plugin's copy handler.
        /// </summary>
        public ITileLayer CopyTileLayer(string name, ILayerGroup targetGroup, Position? position, ITileLayer tileLayerToCopy)
        {
            TileLayer source = Source(tileLayerToCopy);
            var copy = new TileLayer(name) { PluginGuid = source.PluginGuid };
            copy.Resize(source.Columns, source.Rows);
            foreach (Tile tile in source.Tiles)
            {
                copy.Tiles[tile.Column, tile.Row].Queued = tile.Queued;
            }
            copy.MaskShape = source.MaskShape;
            copy.OverlapHorizontal = source.OverlapHorizontal;
            copy.OverlapVertical = source.OverlapVertical;
            copy.ScanResolution = source.ScanResolution;
            copy.PixelFormat = source.PixelFormat;
            copy.TileHfw = source.TileHfw;
            copy.Planes = source.Planes;
            copy.PlaneSpacing = source.PlaneSpacing;
            copy.FirstPlaneDistance = source.FirstPlaneDistance;
            copy.TimeFrames = source.TimeFrames;
            copy.ReferenceChannelIndex = source.ReferenceChannelIndex;
            foreach (ChannelDefinition channel in source.ChannelDefinitions)
            {
                copy.ChannelDefinitions.Add(new ChannelDefinition { UserMinPixelIntensity = channel.UserMinPixelIntensity, UserMaxPixelIntensity = channel.UserMaxPixelIntensity });
            }
            StagePosition origin = source.GetTransformedOrigin();
            if (position?.X != null && position?.Y != null)
            {
                origin = new StagePosition(position.Value.X.Value.ToRendarioType(), position.Value.Y.Value.ToRendarioType(), origin.Z, origin.R, origin.AT, origin.BT);
            }
            copy.SetTransformedOrigin(origin);
            return Add(copy);
        }

        /// <summary>
        /// One image file for each queued tile, plane, time frame and channel, of the tile's pixels at
        /// the layer's pixel format.
        /// </summary>
        public Task<DataSize> EstimateLayerCoreDataSize(ITileLayer layer, CancellationToken cancellationToken)
        {
            TileLayer tileLayer = Source(layer);
            long files = (long)tileLayer.CountTilesToAcquire() * tileLayer.Planes * tileLayer.TimeFrames * Math.Max(1, tileLayer.ChannelDefinitions.Count);
            long bytesPerFile = (long)tileLayer.ScanResolution.Width * tileLayer.ScanResolution.Height * tileLayer.PixelFormat.BitsPerPixel / 8;
            return Task.FromResult(new DataSize(files * bytesPerFile, files));
        }

        /// <summary>
        /// The viewer's pyramid above the tiles: each level holds a quarter of the one below, a third
        /// of the core data in all.
        /// </summary>
        public async Task<DataSize> EstimatePyramidDataSize(ITileLayer layer, CancellationToken cancellationToken)
        {
            DataSize core = await EstimateLayerCoreDataSize(layer, cancellationToken).ConfigureAwait(false);
            return new DataSize(core.Bytes / 3, (core.Files + 2) / 3);
        }

        /// <summary>
        /// An annotation layer for an import; the import's reader claims it for its plugin.
        /// </summary>
        public IAnnotationLayer CreateAnnotationLayer(string displayName)
        {
            var layer = new AnnotationLayer(displayName);
            layers.Add(layer.Guid, layer);
            return layer;
        }

        private ITileLayer Add(TileLayer tileLayer)
        {
            Project.Layers.Add(tileLayer);
            var adapter = new TileLayerAdapter(tileLayer, Project);
            layers.Add(adapter.Guid, adapter);
            return adapter;
        }

        private static TileLayer Source(ITileLayer layer)
        {
            if (!(layer is TileLayerAdapter adapter))
            {
                throw new ArgumentException("The tile layer is not one of this project's.", nameof(layer));
            }
            return adapter;
        }
    }
}
