using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Maps.Plugins.Interfaces.Services;

namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// A plugin's handling of the tile layers it owns: what may be done with them, their limits
    /// and the plugin's part when they are created, copied, split or exported.
    /// </summary>
    public interface ITileLayerManager : ITileLayerPainter
    {
        string DisplayName { get; }

        string TileLayerDefaultName { get; }

        bool IsUserCreatable { get; }

        bool CanCreateTileset { get; }

        event EventHandler<bool> CanCreateTilesetChanged;

        bool IsScanRotationSupported { get; }

        bool IsStageRotationSupported { get; }

        bool CanServe(ITileLayer layer);

        void ApplyMicroscopeSettings(ITileLayer tileLayer);

        bool CanApplyMicroscopeSettings(ITileLayer tileLayer);

        bool CanBeExported(ITileLayer layer);

        /// <summary>
        /// When false, reasonWhyNot says why.
        /// </summary>
        bool CanBeAcquired(ITileLayer layer, out string reasonWhyNot);

        bool CanBeSparse(ITileLayer layer);

        bool CanReacquireTiles(ITileLayer layer);

        bool ClearOnDisplayPlaneChange(ITileLayer layer);

        bool IsStitchingSupported(ITileLayer layer);

        bool IsRegistrationSupported(ITileLayer tileLayer);

        bool CanAlign(AlignmentType alignmentType, ITileLayer tileLayer);

        ITileLayerLimits GetLimits(ITileLayer layer);

        ITileLayerLimits GetLimits(ITileSetTemplate template);

        /// <summary>
        /// False when the plugin does not take part in creating the layer.
        /// </summary>
        bool OnCreateNewTileLayer(ITileLayer layer, ITileSetTemplate template);

        bool OnImportGrid(ITileLayer layer, ITileSetTemplate template);

        void OnExportLayer(ITileLayer sourceLayer, ITileLayer targetLayer, IConfigurationProvider targetProjectConfigurationProvider);

        bool OnCopyGrid(ITileLayer srcLayer, ITileLayer destLayer);

        void OnSplitChannels(ITileLayer source, ITileLayer[] targets);

        void HandleTilesDeQueuedByUser(List<(int row, int col)> tileRowCols, ITileLayer tileLayer);

        Task<DataSize> EstimateDataSizeAsync(ITileLayer layer, CancellationToken cancellationToken);

        PreviewTileLayerCreationParameters GetValidTileLayerCreationParameters(PreviewTileLayerCreationParameters parameters);
    }

    /// <summary>
    /// Kinds of alignment of a tile layer.
    /// </summary>
    public enum AlignmentType
    {
        AutoCoarse
    }

    /// <summary>
    /// The settings of a tile layer the user is about to create, which the plugin may correct.
    /// </summary>
    public class PreviewTileLayerCreationParameters
    {
    }
}
