using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Media;
using Maps.Plugins.DataTypes;

namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// A layer made of a grid of tiles that a plugin acquires: its geometry, channels, z planes and
    /// acquisition state. Lengths are in the plugin value types.
    /// </summary>
    public interface ITileLayer : IVisibleLayer, IEquatable<ITileLayer>
    {
        /// <summary>
        /// True while another operation holds the layer's lock.
        /// </summary>
        bool IsLocked { get; }

        bool AutoHistogramEqualization { get; set; }

        uint Columns { get; set; }

        uint Rows { get; set; }

        PositionValue Origin { get; set; }

        EventHandler<LocationChangedEventArgs> OriginChanged { get; set; }

        AngleValue ScanRotation { get; set; }

        /// <summary>
        /// Overlap of neighbouring tiles as a fraction of a tile, e.g. 0.1.
        /// </summary>
        double HorizontalOverlap { get; set; }

        double VerticalOverlap { get; set; }

        int TilePixelWidth { get; set; }

        int TilePixelHeight { get; set; }

        PixelFormat PixelFormat { get; set; }

        int ReferenceChannelIndex { get; set; }

        LengthValue TileHfw { get; set; }

        LengthValue TileVfw { get; }

        LengthValue TotalHfw { get; set; }

        LengthValue TotalVfw { get; }

        ITiles Tiles { get; }

        bool HasAcquiredTiles { get; }

        bool AllTilesAreAcquired { get; }

        event EventHandler AllTilesAreAcquiredChanged;

        TimeSpan? ElapsedAcquisitionTime { get; }

        bool IsGeneratedLayer { get; }

        Guid? RegistrationOverrideLayer { get; set; }

        /// <summary>
        /// A new channel that is not yet part of the layer; AddChannel adds it.
        /// </summary>
        IChannelDefinition CreateChannel();

        IChannelDefinition CreateChannel(ushort minPixelIntensity, ushort maxPixelIntensity);

        void AddChannel(IChannelDefinition channelDefinition);

        void RemoveChannel(IChannelDefinition channelDefinition);

        ReadOnlyObservableCollection<IChannelDefinition> ChannelDefinitions { get; }

        void ClearChannels();

        void Resize(uint newColumns, uint newRows);

        void ResizeWithMask(uint newColumns, uint newRows);

        MaskShape MaskShape { get; set; }

        /// <summary>
        /// Offers to refresh a grid mask that no longer matches the grid.
        /// </summary>
        void TryRefreshGridMask();

        /// <summary>
        /// Writes the Queued flags of Tiles back to the layer.
        /// </summary>
        void UpdateQueuedState();

        bool SuspendTileUpdates { get; set; }

        int CountTilesToAcquire();

        int CountAcquiredTiles();

        int CountVisibleAcquiredTiles();

        int CountTiles();

        uint Planes { get; set; }

        LengthValue PlaneSpacing { get; set; }

        LengthValue FirstPlaneDistance { get; set; }

        int ReferencePlaneIndex { get; set; }

        int DisplayPlaneIndex { get; set; }

        int FirstPlaneIndex { get; set; }

        IDictionary<int, IPlaneInfo> PlaneInfos { get; }

        bool PlanesUnaligned { get; set; }

        uint TimeFrames { get; set; }

        /// <summary>
        /// Without a depth only the label of the plane changes.
        /// </summary>
        void SetPlaneInfo(int planeIndex, string label, LengthValue? depth = null);

        IPlaneInfo GetPlaneInfo(int planeIndex);

        bool IsSparse { get; }

        /// <summary>
        /// Removes every acquired tile.
        /// </summary>
        void Reset();

        void ResetPlane(int planeIndex);

        /// <summary>
        /// Fraction from 0 to 1, or null when no acquisition is running.
        /// </summary>
        double? AcquisitionProgress { get; set; }

        event EventHandler<ProgressEventArgs> AcquisitionProgressChanged;

        EventHandler DragStarted { get; set; }

        EventHandler<PreviewLayerDraggingEventArgs> PreviewDragging { get; set; }

        EventHandler<LayerDraggingEventArgs> Dragging { get; set; }

        EventHandler<LayerDraggedEventArgs> DragFinished { get; set; }

        EventHandler<RotatedEventArgs> ScanRotationChanged { get; set; }

        EventHandler<PropertyChangedEventArgs> AcquisitionParameterChanged { get; set; }

        /// <summary>
        /// Raised with the name of a changed property that changes the layer's data size.
        /// </summary>
        EventHandler<string> DataSizeParameterChanged { get; set; }

        TileAcquisitionOrder TileAcquisitionOrder { get; set; }
    }
}
