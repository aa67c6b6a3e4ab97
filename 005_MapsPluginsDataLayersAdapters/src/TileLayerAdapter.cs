/*
 * Wraps a project tile layer and presents it as an ITileLayer. Most members forward to the wrapped
 * layer and convert between Rendario and plugin unit types. Layer_PropertyChanged renames the
 * layer's property notifications to the adapter's property names, and the constructor re-raises
 * the layer's drag, rotation, origin and data-size events with the adapter as sender. The channel
 * list is mirrored into an observable collection that is kept in step through CollectionChanged
 * and exposed read-only. When a drag that actually moved or rotated the layer finishes, the grid
 * mask may be refreshed, with the user asked first according to flags stored on the layer.
 */
using Rendario.Applications.Perseus.Base.Types;
using Rendario.Applications.Perseus.Project;
using Rendario.Applications.SAL;
using Maps.Common;
using Maps.Common.Extensions;
using Maps.Common.Services;
using Maps.Plugins.DataTypes;
using Maps.Plugins.Data.Layers.ExtendedMethods;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Interfaces.Services.DialogFactoryService;
using Maps.Plugins.Interfaces.Services.DialogFactoryService.Dialogs.MessageDialog;
using Maps.Plugins.Interfaces.Services.DialogFactoryService.Dialogs.MessageDialog.Contents;
using Maps.Plugins.Interfaces.Services.DialogService;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.Specialized;

namespace Maps.Plugins.Data.Layers.Adapters
{
    /// <summary>
    /// Equality, hashing and the == operator all compare the identity of the wrapped TileLayer, so
    /// two adapters over the same layer count as equal.
    /// </summary>
    public class TileLayerAdapter : VisibleLayerAdapter, ITileLayer
    {
        /// <summary>
        /// Only Reset and ResetPlane use this; they pass the project, or its file system location,
        /// on to the layer.
        /// </summary>
        private readonly PerseusProject project;

        /// <summary>
        /// Looked up from MapsServices on every access, so no service reference is cached on the
        /// adapter.
        /// </summary>
        private IHistogramService histogramService => MapsServices.GetService<IHistogramService>();

        public TileLayerAdapter(Rendario.Applications.Perseus.Project.ILayer layer, PerseusProject project) : base(layer)
        {
            this.project = project;
            Tiles = new Tiles(TileLayer);
            // Unsubscribed in OnDestroyed; the mirror built below depends on this handler to stay
            // in step with the layer's list.
            TileLayer.ChannelDefinitions.CollectionChanged += tileLayer_ChannelDefinitions_CollectionChanged;

            // Seeded with the layer's current channels, because the handler only reports changes
            // made after subscription.
            channelDefinitions = new System.Collections.ObjectModel.ObservableCollection<IChannelDefinition>();
            foreach (var channelDefinition in TileLayer.ChannelDefinitions)
            {
                channelDefinitions.Add(channelDefinition);
            }
            // Callers get a read-only view, so the mirror can only change through the layer's own
            // list.
            readonlyChannelDefinitions = new System.Collections.ObjectModel.ReadOnlyObservableCollection<IChannelDefinition>(channelDefinitions);

            // Each forwarder passes the adapter as sender, so subscribers see the plugin object
            // rather than the wrapped layer.
            TileLayer.DragStarted += (sender, args) => { DragStarted?.Invoke(this, args); };
            TileLayer.PreviewDragging += (sender, args) => { PreviewDragging?.Invoke(this, args); };
            TileLayer.Dragging += (sender, args) => { Dragging?.Invoke(this, args); };
            // Uses a named handler, because a finished drag may also trigger a grid mask refresh
            // before it is forwarded.
            TileLayer.DragFinished += OnDragFinished;

            TileLayer.LayerRotationChanged += (sender, args) => { ScanRotationChanged?.Invoke(this, args); };
            TileLayer.OriginChanged += (sender, args) => { OriginChanged?.Invoke(this, args); };
            TileLayer.DataSizeParameterChanged += (sender, args) => { DataSizeParameterChanged?.Invoke(this, args); };
        }

        public void SetScanResolution(int width, int height)
        {
            // Replaces the whole resolution in a single assignment, so the layer sees one
            // ScanResolution change for both dimensions.
            TileLayer.ScanResolution = new ScanResolution(width, height);
        }

        public void GetScanResolution(out int width, out int height)
        {
            width = TileLayer.ScanResolution.Width;
            height = TileLayer.ScanResolution.Height;
        }

        protected override void OnDestroyed()
        {
            // Unsubscribes before the base teardown runs, then tells the tile collection last; the
            // 'as' cast makes that final call a no-op if Tiles is not the concrete Tiles type.
            TileLayer.ChannelDefinitions.CollectionChanged -= tileLayer_ChannelDefinitions_CollectionChanged;
            base.OnDestroyed();
            (Tiles as Tiles)?.LayerDestroyed();
        }

        /// <summary>
        /// The base handler runs first, then the layer's property name is translated to the
        /// adapter's name, which differs in several cases (AutoCBCorrection becomes
        /// AutoHistogramEqualization). Names that are not listed raise nothing extra here.
        /// </summary>
        protected override void Layer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.Layer_PropertyChanged(sender, e);
            switch (e.PropertyName)
            {
                case nameof(TileLayer.AutoCBCorrection):
                    OnPropertyChanged(nameof(AutoHistogramEqualization));
                    break;

                case nameof(TileLayer.Columns):
                    OnPropertyChanged(nameof(Columns));
                    break;

                case nameof(TileLayer.Rows):
                    OnPropertyChanged(nameof(Rows));
                    break;

                case nameof(TileLayer.Origin):
                    OnPropertyChanged(nameof(Origin));
                    break;

                case nameof(TileLayer.LayerRotation):
                    OnPropertyChanged(nameof(ScanRotation));
                    break;

                case nameof(TileLayer.OverlapHorizontal):
                    OnPropertyChanged(nameof(HorizontalOverlap));
                    break;

                case nameof(TileLayer.OverlapVertical):
                    OnPropertyChanged(nameof(VerticalOverlap));
                    break;

                case nameof(TileLayer.ScanResolution):
                    // One ScanResolution change raises notifications for both the width and the
                    // height property.
                    OnPropertyChanged(nameof(TilePixelWidth));
                    OnPropertyChanged(nameof(TilePixelHeight));
                    break;

                case nameof(TileLayer.PixelFormat):
                    OnPropertyChanged(nameof(PixelFormat));
                    break;

                case nameof(TileLayer.ReferenceChannelIndex):
                    OnPropertyChanged(nameof(ReferenceChannelIndex));
                    break;

                case nameof(TileLayer.TileHfw):
                    OnPropertyChanged(nameof(TileHfw));
                    break;

                case nameof(TileLayer.TileVfw):
                    OnPropertyChanged(nameof(TileVfw));
                    break;

                case nameof(TileLayer.TotalHfw):
                    OnPropertyChanged(nameof(TotalHfw));
                    break;

                case nameof(TileLayer.TotalVfw):
                    OnPropertyChanged(nameof(TotalVfw));
                    break;

                case nameof(TileLayer.HasAcquiredTiles):
                    OnPropertyChanged(nameof(HasAcquiredTiles));
                    break;

                case nameof(TileLayer.AllTilesAreAcquired):
                    OnPropertyChanged(nameof(AllTilesAreAcquired));
                    // Besides the property notification, the dedicated AllTilesAreAcquiredChanged
                    // event is raised for subscribers that do not listen to PropertyChanged.
                    AllTilesAreAcquiredChanged?.Invoke(this, System.EventArgs.Empty);
                    break;

                case nameof(TileLayer.IsGeneratedLayer):
                    OnPropertyChanged(nameof(IsGeneratedLayer));
                    break;

                case nameof(TileLayer.RegistrationOverrideLayer):
                    OnPropertyChanged(nameof(RegistrationOverrideLayer));
                    break;

                case nameof(TileLayer.MaskShape):
                    OnPropertyChanged(nameof(MaskShape));
                    break;

                case nameof(TileLayer.SuspendTileUpdates):
                    OnPropertyChanged(nameof(SuspendTileUpdates));
                    break;

                case nameof(TileLayer.Planes):
                    OnPropertyChanged(nameof(Planes));
                    break;

                case nameof(TileLayer.PlaneSpacing):
                    OnPropertyChanged(nameof(PlaneSpacing));
                    break;

                case nameof(TileLayer.FirstPlaneDistance):
                    OnPropertyChanged(nameof(FirstPlaneDistance));
                    break;

                case nameof(TileLayer.ReferencePlane):
                    OnPropertyChanged(nameof(ReferencePlaneIndex));
                    break;

                case nameof(TileLayer.DisplayPlane):
                    OnPropertyChanged(nameof(DisplayPlaneIndex));
                    break;

                case nameof(TileLayer.PlaneInfos):
                    OnPropertyChanged(nameof(PlaneInfos));
                    break;

                case nameof(TileLayer.PlanesUnaligned):
                    OnPropertyChanged(nameof(PlanesUnaligned));
                    break;

                case nameof(TileLayer.TimeFrames):
                    OnPropertyChanged(nameof(TimeFrames));
                    break;

                case nameof(TileLayer.IsSparse):
                    OnPropertyChanged(nameof(IsSparse));
                    break;

                case nameof(TileLayer.AcquisitionProgress):
                    OnPropertyChanged(nameof(AcquisitionProgress));
                    // The event carries the progress value read back from the layer at the time of
                    // the notification.
                    AcquisitionProgressChanged?.Invoke(this, new ProgressEventArgs(TileLayer.AcquisitionProgress));
                    break;

                case nameof(TileLayer.TransformHistory):
                    // A change to the transform history is reported as a change of
                    // AggregatedTransform.
                    OnPropertyChanged(nameof(AggregatedTransform));
                    break;

                case nameof(TileLayer.ElapsedAcquisitionTime):
                    OnPropertyChanged(nameof(ElapsedAcquisitionTime));
                    break;

                default:
                    break;
            }
        }

        private readonly System.Collections.ObjectModel.ObservableCollection<IChannelDefinition> channelDefinitions;
        private readonly System.Collections.ObjectModel.ReadOnlyObservableCollection<IChannelDefinition> readonlyChannelDefinitions;

        /// <summary>
        /// Keeps the mirror in step with the layer's channel list; new items are appended at the
        /// end and old items are removed by value, without using the event's indexes.
        /// </summary>
        private void tileLayer_ChannelDefinitions_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // A Reset event carries no item lists, so the mirror is rebuilt from the layer's
            // current contents.
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                channelDefinitions.Clear();
                foreach (var channelDefinition in TileLayer.ChannelDefinitions)
                    channelDefinitions.Add(channelDefinition);
            }
            // For Replace both lists are set: the new item is appended, then the old one is
            // removed, so the replacement ends up last in the mirror even if it sat elsewhere in
            // the source.
            if (e.NewItems != null)
            {
                foreach (ChannelDefinition newItem in e.NewItems)
                {
                    channelDefinitions.Add(newItem);
                }
            }
            // Remove deletes the first equal entry; for Move, which sets both lists, the item is
            // first appended and then its earlier copy is removed, leaving it at the end.
            if (e.OldItems != null)
            {
                foreach (ChannelDefinition oldItem in e.OldItems)
                {
                    channelDefinitions.Remove(oldItem);
                }
            }
        }

        /// <summary>
        /// An 'as' cast, so this is null when the base layer is not a project TileLayer, and every
        /// forwarding member would then throw.
        /// </summary>
        protected Rendario.Applications.Perseus.Project.TileLayer TileLayer => Layer as Rendario.Applications.Perseus.Project.TileLayer;

        /// <summary>
        /// Lets an adapter be passed wherever the project TileLayer is expected; a null adapter
        /// throws here because the operator dereferences it.
        /// </summary>
        public static implicit operator Rendario.Applications.Perseus.Project.TileLayer(TileLayerAdapter tlAdapter) => tlAdapter.TileLayer;

        /// <summary>
        /// Read from the lock service by this layer's Guid on every access; nothing is cached.
        /// </summary>
        public bool IsLocked => layerLockService[Guid].IsLocked;

        public bool AutoHistogramEqualization { get => TileLayer.AutoCBCorrection; set => TileLayer.AutoCBCorrection = value; }

        public uint Columns { get => TileLayer.Columns; set => TileLayer.Columns = value; }

        public uint Rows { get => TileLayer.Rows; set => TileLayer.Rows = value; }

        /// <summary>
        /// Reads and writes the transformed origin rather than the raw stored origin, converting
        /// between plugin and SAL position types.
        /// </summary>
        public PositionValue Origin { get => TileLayer.GetTransformedOrigin().ToPluginType(); set => TileLayer.SetTransformedOrigin(value.ToSal()); }
        /// <summary>
        /// A delegate-typed property rather than an event: assigning with '=' replaces every
        /// existing handler. It is invoked from the constructor's OriginChanged forwarder.
        /// </summary>
        public EventHandler<LocationChangedEventArgs> OriginChanged { get; set; }

        public AngleValue ScanRotation { get => TileLayer.LayerRotation.ToPluginType(); set => TileLayer.LayerRotation = value.ToRendarioType(); }

        public double HorizontalOverlap
        {
            get => TileLayer.OverlapHorizontal.ToDouble();
            set
            {
                // If the converted percentage has a raw value of negative infinity, 0 percent is
                // stored instead.
                var p = value.ToRendarioType();
                TileLayer.OverlapHorizontal = double.IsNegativeInfinity(p.RawValue) ? new Rendario.Types.Percentage(0) : p;
            }
        }

        public double VerticalOverlap
        {
            get => TileLayer.OverlapVertical.ToDouble();
            set
            {
                // Same guard as HorizontalOverlap: a converted value of negative infinity is
                // stored as 0 percent.
                var p = value.ToRendarioType();
                TileLayer.OverlapVertical = double.IsNegativeInfinity(p.RawValue) ? new Rendario.Types.Percentage(0) : p;
            }
        }

        public int TilePixelWidth
        {
            get => TileLayer.ScanResolution.Width;
            set
            {
                // Read-modify-write: copies the current resolution, changes only the width, and
                // assigns it back so the layer's ScanResolution setter runs and both pixel-size
                // notifications follow.
                var resolution = TileLayer.ScanResolution;
                resolution.Width = value;
                TileLayer.ScanResolution = resolution;
            }
        }

        public int TilePixelHeight
        {
            get => TileLayer.ScanResolution.Height;
            set
            {
                // Mirrors TilePixelWidth, keeping the current width and changing only the height.
                var resolution = TileLayer.ScanResolution;
                resolution.Height = value;
                TileLayer.ScanResolution = resolution;
            }
        }

        public System.Windows.Media.PixelFormat PixelFormat { get => TileLayer.PixelFormat; set => TileLayer.PixelFormat = value; }

        public int ReferenceChannelIndex { get => TileLayer.ReferenceChannelIndex; set => TileLayer.ReferenceChannelIndex = value; }

        public LengthValue TileHfw { get => TileLayer.TileHfw.ToPluginType(); set => TileLayer.TileHfw = value.ToRendarioType(); }

        /// <summary>
        /// Unlike TileHfw, the getter first passes the value through
        /// RendarioTypesConversions.ToBaseType before converting it to the plugin type.
        /// </summary>
        public LengthValue TotalHfw { get => Maps.Common.Extensions.RendarioTypesConversions.ToBaseType(TileLayer.TotalHfw).ToPluginType(); set => TileLayer.TotalHfw = value.ToRendarioType(); }

        /// <summary>
        /// Read-only here; TileVfw below is also read-only.
        /// </summary>
        public LengthValue TotalVfw => TileLayer.TotalVfw.ToPluginType();

        /// <summary>
        /// Assigned once in the constructor and wrapping the same layer; OnDestroyed notifies it
        /// when the layer goes away.
        /// </summary>
        public ITiles Tiles { get; }

        public bool HasAcquiredTiles => TileLayer.HasAcquiredTiles;

        public bool AllTilesAreAcquired => TileLayer.AllTilesAreAcquired;

        /// <summary>
        /// Raised only from Layer_PropertyChanged when the layer reports an AllTilesAreAcquired
        /// change.
        /// </summary>
        public event System.EventHandler AllTilesAreAcquiredChanged;

        public TimeSpan? ElapsedAcquisitionTime => TileLayer.ElapsedAcquisitionTime;

        public bool IsGeneratedLayer => TileLayer.IsGeneratedLayer;

        public Guid? RegistrationOverrideLayer { get => TileLayer.RegistrationOverrideLayer; set => TileLayer.RegistrationOverrideLayer = value; }

        /// <summary>
        /// Only creates the definition; it stays out of the layer until it is passed to AddChannel.
        /// </summary>
        public IChannelDefinition CreateChannel()
        {
            var channelDefinition = new ChannelDefinition();
            return channelDefinition;
        }

        /// <summary>
        /// Also configures the histogram that the histogram service keeps under the new channel's
        /// Guid, setting the maximum before the minimum to the same limits given for the channel.
        /// </summary>
        public IChannelDefinition CreateChannel(ushort minPixelIntensity, ushort maxPixelIntensity)
        {
            var channelDefinition = new ChannelDefinition()
            {
                UserMinPixelIntensity = minPixelIntensity,
                UserMaxPixelIntensity = maxPixelIntensity
            };

            // Change histogram buckets
            var histogram = histogramService.GetHistogram(channelDefinition.Guid);
            histogram.MaxPixelIntensity = maxPixelIntensity;
            histogram.MinPixelIntensity = minPixelIntensity;

            return channelDefinition;
        }

        public void AddChannel(IChannelDefinition channelDefinition)
        {
            // Only the concrete ChannelDefinition type can be stored in the layer's list, so any
            // other IChannelDefinition implementation is rejected.
            if (!(channelDefinition is ChannelDefinition c))
                throw new ArgumentException("Given argument is not a valid channel definition.");
            // Adding to the layer's list raises CollectionChanged, and that handler appends the
            // channel to the read-only mirror.
            TileLayer.ChannelDefinitions.Add(c);
        }

        public System.Collections.ObjectModel.ReadOnlyObservableCollection<IChannelDefinition> ChannelDefinitions => readonlyChannelDefinitions;

        public void ClearChannels()
        {
            // Removes from index 0 until the list is empty; each channel's histogram is
            // unregistered before the channel itself is removed, and every removal updates the
            // mirror. An empty list does nothing.
            while (TileLayer.ChannelDefinitions.Count > 0)
            {
                histogramService.UnregisterHistogram(TileLayer.ChannelDefinitions[0].Guid);
                TileLayer.ChannelDefinitions.RemoveAt(0);
            }
        }

        public void Resize(uint newColumns, uint newRows)
        {
            TileLayer.Resize(newColumns, newRows);
        }

        public MaskShape MaskShape { get => TileLayer.MaskShape; set => TileLayer.MaskShape = value; }
        
        /// <summary>
        /// Copies each adapter tile's Queued flag onto the layer tile at the same column and row.
        /// </summary>
        public void UpdateQueuedState()
        {
            foreach (var tile in Tiles)
            {
                TileLayer.Tiles[tile.Column, tile.Row].Queued = tile.Queued;
            }
        }

        public void ResizeWithMask(uint newColumns, uint newRows)
        {
            TileLayer.ResizeWithMask(newColumns, newRows);
        }

        public bool SuspendTileUpdates { get => TileLayer.SuspendTileUpdates; set => TileLayer.SuspendTileUpdates = value; }

        public int CountTilesToAcquire()
        {
            return TileLayer.CountTilesToAcquire();
        }

        public int CountAcquiredTiles()
        {
            return TileLayer.CountAcquiredTiles();
        }

        public int CountVisibleAcquiredTiles()
        {
            return TileLayer.CountVisibleAcquiredTiles();
        }

        public int CountTiles()
        {
            return TileLayer.CountTiles();
        }

        /// <summary>
        /// Stored as int on the layer and exposed as uint, with a cast in each direction.
        /// </summary>
        public uint Planes { get => (uint)TileLayer.Planes; set => TileLayer.Planes = (int)value; }

        public LengthValue PlaneSpacing { get => TileLayer.PlaneSpacing.ToPluginType(); set => TileLayer.PlaneSpacing = value.ToRendarioType(); }

        public LengthValue FirstPlaneDistance { get => TileLayer.FirstPlaneDistance.ToPluginType(); set => TileLayer.FirstPlaneDistance = value.ToRendarioType(); }

        public int ReferencePlaneIndex { get => TileLayer.ReferencePlane; set => TileLayer.ReferencePlane = value; }

        public int DisplayPlaneIndex { get => TileLayer.DisplayPlane; set => TileLayer.DisplayPlane = value; }

        public int FirstPlaneIndex { get => TileLayer.FirstPlaneIndex; set => TileLayer.FirstPlaneIndex = value; }

        public IDictionary<int, IPlaneInfo> PlaneInfos => TileLayer.PlaneInfos;

        public bool PlanesUnaligned { get => TileLayer.PlanesUnaligned; set => TileLayer.PlanesUnaligned = value; }

        /// <summary>
        /// Same uint-to-int casting as Planes.
        /// </summary>
        public uint TimeFrames { get => (uint)TileLayer.TimeFrames; set => TileLayer.TimeFrames = (int)value; }

        public LengthValue TileVfw => TileLayer.TileVfw.ToPluginType();

        /// <summary>
        /// A null depth calls the overload without a depth, so the layer's own handling of depth
        /// applies; otherwise the depth is converted to the base length type first.
        /// </summary>
        public void SetPlaneInfo(int planeIndex, string label, LengthValue? depth = null)
        {
            if (depth == null)
                TileLayer.SetPlaneInfo(planeIndex, label);
            else
                TileLayer.SetPlaneInfo(planeIndex, label, depth.Value.ToBaseType());
        }

        public IPlaneInfo GetPlaneInfo(int planeIndex)
        {
            return TileLayer.GetPlaneInfo(planeIndex);
        }

        public bool IsSparse => TileLayer.IsSparse;

        public void Reset()
        {
            // The layer receives the project's file system location rather than the project
            // itself.
            TileLayer.Reset(project.FileSystemLocation);
        }

        public void ResetPlane(int planeIndex)
        {
            // Passes true together with the whole project to the layer's ResetPlane.
            TileLayer.ResetPlane(planeIndex, true, project);
        }

        /// <summary>
        /// Writes go through SetAcquisitionProgress, and the resulting property change is turned
        /// into AcquisitionProgressChanged by Layer_PropertyChanged.
        /// </summary>
        public double? AcquisitionProgress { get => TileLayer.AcquisitionProgress; set => TileLayer.SetAcquisitionProgress(value); }
        public event EventHandler<ProgressEventArgs> AcquisitionProgressChanged;

        /// <summary>
        /// These drag and rotation properties are delegate-typed like OriginChanged, so assigning
        /// with '=' replaces all earlier subscribers. Each one is invoked from a constructor
        /// forwarder or from OnDragFinished.
        /// </summary>
        public EventHandler DragStarted { get; set; }
        public EventHandler<PreviewLayerDraggingEventArgs> PreviewDragging { get; set; }
        public EventHandler<LayerDraggingEventArgs> Dragging { get; set; }
        public EventHandler<LayerDraggedEventArgs> DragFinished { get; set; }

        public EventHandler<RotatedEventArgs> ScanRotationChanged { get; set; }

        public EventHandler<PropertyChangedEventArgs> AcquisitionParameterChanged { get; set; }

        /// <summary>
        /// Invoked from the constructor forwarder with the layer's string argument unchanged.
        /// </summary>
        public EventHandler<string> DataSizeParameterChanged { get; set; }

        public TileAcquisitionOrder TileAcquisitionOrder { get => TileLayer.TileAcquisitionOrder; set => TileLayer.TileAcquisitionOrder = value; }

        /// <summary>
        /// Two different adapters are equal when they wrap the same TileLayer instance; non-adapter
        /// objects are never equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            if (!(obj is TileLayerAdapter tileLayerAdapter))
                return false;

            return ReferenceEquals(TileLayer, tileLayerAdapter.TileLayer);
        }

        /// <summary>
        /// Same rule as Equals(object) for the interface type; other ITileLayer implementations
        /// compare as unequal.
        /// </summary>
        public bool Equals(ITileLayer other)
        {
            if (other == null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            if (!(other is TileLayerAdapter tileLayerAdapter))
                return false;

            return ReferenceEquals(TileLayer, tileLayerAdapter.TileLayer);
        }

        /// <summary>
        /// Compares an adapter directly with a raw project TileLayer by reference.
        /// </summary>
        public bool Equals(TileLayer other)
        {
            if (other == null)
                return false;

            return ReferenceEquals(TileLayer, other);
        }

        /// <summary>
        /// Hashes the wrapped layer, so adapters that are equal under Equals return the same hash
        /// code.
        /// </summary>
        public override int GetHashCode()
        {
            return TileLayer.GetHashCode();
        }

        public void RemoveChannel(IChannelDefinition channelDefinition)
        {
            // A direct cast, so an IChannelDefinition that is not a ChannelDefinition throws
            // InvalidCastException; the mirror is updated through CollectionChanged.
            TileLayer.ChannelDefinitions.Remove((ChannelDefinition)channelDefinition);
        }

        /// <summary>
        /// Two nulls, or the same reference, give true; a null left side against a non-null right
        /// side gives false; otherwise the comparison uses Equals(ITileLayer).
        /// </summary>
        public static bool operator ==(TileLayerAdapter x, ITileLayer y)
        {
            if (ReferenceEquals(x, y))
                return true;
            if (x is null)
                return false;

            return x.Equals(y);
        }

        public static bool operator !=(TileLayerAdapter x, ITileLayer y)
        {
            return !(x == y);
        }

        /// <summary>
        /// These services are resolved on each access, like histogramService.
        /// </summary>
        private ILayerLockService layerLockService => MapsServices.GetService<ILayerLockService>();
        private IDialogFactoryService dialogFactoryService => MapsServices.GetService<IDialogFactoryService>();
        private IDialogService dialogService => MapsServices.GetService<IDialogService>();

        /// <summary>
        /// The mask is refreshed only when the X, Y or rotation delta differs from Empty. A drag
        /// that ends with all three deltas empty skips the refresh, but DragFinished is still
        /// raised in both cases.
        /// </summary>
        private void OnDragFinished(object sender, LayerDraggedEventArgs args)
        {
            if (args.XDelta.ToBaseType() != Rendario.Applications.Perseus.Base.Types.Length.Empty ||
                args.YDelta.ToBaseType() != Rendario.Applications.Perseus.Base.Types.Length.Empty ||
                args.RDelta.ToBaseType() != Rendario.Applications.Perseus.Base.Types.Angle.Empty)
            {
                TryRefreshGridMask();
            }

            DragFinished?.Invoke(this, args);
        }

        /// <summary>
        /// A refresh happens only for a grid mask on a layer with no acquired tiles. If
        /// AskToRefreshGridMask is set, the user is asked and the answer also becomes the new
        /// default. Trace: asking on and the user answers No, so the default becomes false and
        /// nothing happens. Trace: asking off and the default true, so the refresh runs without a
        /// prompt.
        /// </summary>
        public void TryRefreshGridMask()
        {
            // only refresh if grid mask and tile layer has no acquired tiles
            if (TileLayer.MaskShape == MaskShape.Grid && !TileLayer.HasAcquiredTiles)
            {
                // check for dialog rule
                bool? refreshMask = TileLayer.AskToRefreshGridMask ? AskForTileLayerMaskRefresh() : (bool?)null;

                // request refresh
                if (refreshMask == true || TileLayer.RefreshGridMaskDefault)
                    RefreshGridMaskWithWaitingDialog();
            }
        }

        /// <summary>
        /// Started from TryRefreshGridMask on the calling thread. The waiting dialog is disposed
        /// only after UpdateGridMask completes. Because the method is async void, an exception
        /// from the update is caught here and shown to the user.
        /// </summary>
        private async void RefreshGridMaskWithWaitingDialog()
        {
            try
            {
                // The using block disposes the waiting dialog only after UpdateGridMask finishes,
                // whether it completes or throws.
                using (dialogService.ShowWaitingDialog("Updating mask", "Updating tile layer mask. Please wait..."))
                {
                    await TileLayer.UpdateGridMask();
                }
            }
            catch (Exception ex)
            {
                // The catch is needed because an async void method has no task for a caller to
                // observe, so the failure is reported to the user here.
                dialogService.ShowUnexpectedError("The tile layer mask could not be updated.", ex, true);
            }
        }

        private bool AskForTileLayerMaskRefresh()
        {
            // The answer is read right after ShowCustomDialog returns and is stored on the layer.
            var dialog = dialogFactoryService
                .CreateSimpleMessageBoxDialog("Grid mask data obsolete",
                    "Grid mask is no more correlated with the grid, do you want to update it ?", ButtonPreset.YesNo,
                    DialogIcon.Alert);
            // Shows the "don't ask again" option on this dialog.
            dialog.IsNotAgainVisible = true;
            dialogService.ShowCustomDialog(dialog);
            // Checking the option turns off future prompts for this layer; later refreshes then
            // follow RefreshGridMaskDefault without asking.
            TileLayer.AskToRefreshGridMask = !dialog.IsNotAgainChecked;
            // Yes is stored as the default refresh choice and also returned, so this decision is
            // reused once prompting is turned off.
            TileLayer.RefreshGridMaskDefault = dialog.Result == Result.Yes;
            return TileLayer.RefreshGridMaskDefault;
        }
    }
}
