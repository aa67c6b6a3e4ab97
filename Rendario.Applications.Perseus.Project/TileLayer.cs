using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using Maps.Plugins.Interfaces;
using Rendario.Applications.Perseus.Base.Types;
using Rendario.Applications.SAL;
using Rendario.Types;
using Angle = Rendario.Types.Angle;
using Length = Rendario.Types.Length;
using BaseLength = Rendario.Applications.Perseus.Base.Types.Length;

namespace Rendario.Applications.Perseus.Project
{
    /// <summary>
    /// A grid of tiles acquired on the stage: Columns × Rows tiles of TileHfw each, overlapping by
    /// the overlap fractions, with its channels, z planes and time frames. A new layer is one tile
    /// of 1024 × 1024 pixels with every tile queued. Its acquired tile images live in
    /// layers/&lt;layer GUID&gt;/ of the project folder, named tile_r&lt;row&gt;_c&lt;column&gt;_p&lt;plane&gt;_….
    /// This model knows no outline of the specimen grid: its grid mask takes in every tile.
    /// </summary>
    public class TileLayer : VisibleLayer
    {
        private bool autoCBCorrection;
        private uint columns = 1;
        private uint rows = 1;
        private StagePosition origin;
        private Angle layerRotation;
        private Percentage overlapHorizontal;
        private Percentage overlapVertical;
        private ScanResolution scanResolution = new ScanResolution(1024, 1024);
        // WPF's PixelFormat, kept boxed so that the layer loads where PresentationCore is missing.
        private object pixelFormat;
        private int referenceChannelIndex;
        private Length tileHfw;
        private Guid? registrationOverrideLayer;
        private MaskShape maskShape;
        private bool suspendTileUpdates;
        private int planes = 1;
        private Length planeSpacing;
        private Length firstPlaneDistance;
        private int referencePlane;
        private int displayPlane;
        private int firstPlaneIndex;
        private bool planesUnaligned;
        private int timeFrames = 1;
        private double? acquisitionProgress;
        private TileAcquisitionOrder tileAcquisitionOrder;

        public TileLayer(string name) : base(name)
        {
            Tiles = new[,] { { new Tile(0, 0, true) } };
        }

        public ObservableCollection<ChannelDefinition> ChannelDefinitions { get; } = new ObservableCollection<ChannelDefinition>();

        /// <summary>
        /// Indexed [column, row].
        /// </summary>
        public Tile[,] Tiles { get; private set; }

        public event EventHandler DragStarted;

        public event EventHandler<PreviewLayerDraggingEventArgs> PreviewDragging;

        public event EventHandler<LayerDraggingEventArgs> Dragging;

        public event EventHandler<LayerDraggedEventArgs> DragFinished;

        public event EventHandler<RotatedEventArgs> LayerRotationChanged;

        public event EventHandler<LocationChangedEventArgs> OriginChanged;

        /// <summary>
        /// Raised with the name of a changed property that changes how much data the layer holds.
        /// </summary>
        public event EventHandler<string> DataSizeParameterChanged;

        public bool AutoCBCorrection
        {
            get => autoCBCorrection;
            set => Set(ref autoCBCorrection, value, nameof(AutoCBCorrection));
        }

        public uint Columns
        {
            get => columns;
            set => Resize(value, rows);
        }

        public uint Rows
        {
            get => rows;
            set => Resize(columns, value);
        }

        public StagePosition Origin
        {
            get => origin;
            set
            {
                origin = value;
                OnPropertyChanged(nameof(Origin));
                OriginChanged?.Invoke(this, new LocationChangedEventArgs());
            }
        }

        /// <summary>
        /// The origin moved by the aggregated transform.
        /// </summary>
        public StagePosition GetTransformedOrigin()
        {
            return MapXY(origin, Transform);
        }

        /// <summary>
        /// Sets the origin so that the transformed origin is the given position.
        /// </summary>
        public void SetTransformedOrigin(StagePosition transformedOrigin)
        {
            Origin = MapXY(transformedOrigin, TransformBack);
        }

        public Angle LayerRotation
        {
            get => layerRotation;
            set
            {
                if (!layerRotation.Equals(value))
                {
                    layerRotation = value;
                    OnPropertyChanged(nameof(LayerRotation));
                    LayerRotationChanged?.Invoke(this, new RotatedEventArgs());
                }
            }
        }

        public Percentage OverlapHorizontal
        {
            get => overlapHorizontal;
            set
            {
                if (Set(ref overlapHorizontal, value, nameof(OverlapHorizontal)))
                {
                    OnPropertyChanged(nameof(TotalHfw));
                }
            }
        }

        public Percentage OverlapVertical
        {
            get => overlapVertical;
            set
            {
                if (Set(ref overlapVertical, value, nameof(OverlapVertical)))
                {
                    OnPropertyChanged(nameof(TotalVfw));
                }
            }
        }

        public ScanResolution ScanResolution
        {
            get => scanResolution;
            set
            {
                if (Set(ref scanResolution, value, nameof(ScanResolution)))
                {
                    OnPropertyChanged(nameof(TileVfw));
                    OnPropertyChanged(nameof(TotalVfw));
                    DataSizeParameterChanged?.Invoke(this, nameof(ScanResolution));
                }
            }
        }

        public PixelFormat PixelFormat
        {
            get => pixelFormat is PixelFormat format ? format : default(PixelFormat);
            set
            {
                if (value != PixelFormat)
                {
                    pixelFormat = value;
                    OnPropertyChanged(nameof(PixelFormat));
                    DataSizeParameterChanged?.Invoke(this, nameof(PixelFormat));
                }
            }
        }

        public int ReferenceChannelIndex
        {
            get => referenceChannelIndex;
            set => Set(ref referenceChannelIndex, value, nameof(ReferenceChannelIndex));
        }

        public Length TileHfw
        {
            get => tileHfw;
            set
            {
                if (Set(ref tileHfw, value, nameof(TileHfw)))
                {
                    OnPropertyChanged(nameof(TileVfw));
                    OnPropertyChanged(nameof(TotalHfw));
                    OnPropertyChanged(nameof(TotalVfw));
                }
            }
        }

        /// <summary>
        /// TileHfw scaled by the tile's pixel height over its width.
        /// </summary>
        public Length TileVfw => tileHfw * ((double)scanResolution.Height / scanResolution.Width);

        /// <summary>
        /// The width of the whole grid: the tiles minus their overlaps. Setting it sets TileHfw.
        /// </summary>
        public Length TotalHfw
        {
            get => tileHfw * Span(columns, overlapHorizontal);
            set => TileHfw = value / Span(columns, overlapHorizontal);
        }

        public Length TotalVfw => TileVfw * Span(rows, overlapVertical);

        public bool HasAcquiredTiles => AllTiles.Any(tile => tile.Acquired);

        /// <summary>
        /// True when tiles were acquired and none that is queued is left.
        /// </summary>
        public bool AllTilesAreAcquired => HasAcquiredTiles && CountTilesToAcquire() == 0;

        public TimeSpan? ElapsedAcquisitionTime { get; private set; }

        public bool IsGeneratedLayer => false;

        public Guid? RegistrationOverrideLayer
        {
            get => registrationOverrideLayer;
            set => Set(ref registrationOverrideLayer, value, nameof(RegistrationOverrideLayer));
        }

        /// <summary>
        /// The grid becomes newColumns × newRows; tiles inside both grids keep their state, new
        /// tiles are queued.
        /// </summary>
        public void Resize(uint newColumns, uint newRows)
        {
            if (newColumns == 0 || newRows == 0)
                throw new ArgumentOutOfRangeException(newColumns == 0 ? nameof(newColumns) : nameof(newRows), "A tile layer has at least one column and one row.");
            if (newColumns == columns && newRows == rows)
                return;

            var tiles = new Tile[newColumns, newRows];
            for (int column = 0; column < newColumns; column++)
            {
                for (int row = 0; row < newRows; row++)
                {
                    tiles[column, row] = column < columns && row < rows ? Tiles[column, row] : new Tile(column, row, true);
                }
            }
            bool columnsChanged = newColumns != columns;
            bool rowsChanged = newRows != rows;
            Tiles = tiles;
            columns = newColumns;
            rows = newRows;
            if (columnsChanged)
            {
                OnPropertyChanged(nameof(Columns));
                OnPropertyChanged(nameof(TotalHfw));
                DataSizeParameterChanged?.Invoke(this, nameof(Columns));
            }
            if (rowsChanged)
            {
                OnPropertyChanged(nameof(Rows));
                OnPropertyChanged(nameof(TotalVfw));
                DataSizeParameterChanged?.Invoke(this, nameof(Rows));
            }
        }

        /// <summary>
        /// Resizes, then lays a grid mask over the new grid.
        /// </summary>
        public void ResizeWithMask(uint newColumns, uint newRows)
        {
            Resize(newColumns, newRows);
            if (maskShape == MaskShape.Grid)
                ApplyGridMask();
        }

        public MaskShape MaskShape
        {
            get => maskShape;
            set => Set(ref maskShape, value, nameof(MaskShape));
        }

        public bool SuspendTileUpdates
        {
            get => suspendTileUpdates;
            set => Set(ref suspendTileUpdates, value, nameof(SuspendTileUpdates));
        }

        public int CountTilesToAcquire() => AllTiles.Count(tile => tile.Queued && !tile.Acquired);

        public int CountAcquiredTiles() => AllTiles.Count(tile => tile.Acquired);

        /// <summary>
        /// Acquired tiles that the mask still takes in.
        /// </summary>
        public int CountVisibleAcquiredTiles() => AllTiles.Count(tile => tile.Acquired && tile.Queued);

        public int CountTiles() => Tiles.Length;

        public int Planes
        {
            get => planes;
            set
            {
                if (Set(ref planes, value, nameof(Planes)))
                    DataSizeParameterChanged?.Invoke(this, nameof(Planes));
            }
        }

        public Length PlaneSpacing
        {
            get => planeSpacing;
            set => Set(ref planeSpacing, value, nameof(PlaneSpacing));
        }

        public Length FirstPlaneDistance
        {
            get => firstPlaneDistance;
            set => Set(ref firstPlaneDistance, value, nameof(FirstPlaneDistance));
        }

        public int ReferencePlane
        {
            get => referencePlane;
            set => Set(ref referencePlane, value, nameof(ReferencePlane));
        }

        public int DisplayPlane
        {
            get => displayPlane;
            set => Set(ref displayPlane, value, nameof(DisplayPlane));
        }

        public int FirstPlaneIndex
        {
            get => firstPlaneIndex;
            set => Set(ref firstPlaneIndex, value, nameof(FirstPlaneIndex));
        }

        public IDictionary<int, IPlaneInfo> PlaneInfos { get; } = new Dictionary<int, IPlaneInfo>();

        public bool PlanesUnaligned
        {
            get => planesUnaligned;
            set => Set(ref planesUnaligned, value, nameof(PlanesUnaligned));
        }

        public int TimeFrames
        {
            get => timeFrames;
            set
            {
                if (Set(ref timeFrames, value, nameof(TimeFrames)))
                    DataSizeParameterChanged?.Invoke(this, nameof(TimeFrames));
            }
        }

        /// <summary>
        /// Relabels the plane and keeps its depth.
        /// </summary>
        public void SetPlaneInfo(int planeIndex, string label)
        {
            SetPlaneInfo(planeIndex, label, (GetPlaneInfo(planeIndex) as PlaneInfo)?.Depth);
        }

        public void SetPlaneInfo(int planeIndex, string label, BaseLength? depth)
        {
            PlaneInfos[planeIndex] = new PlaneInfo(label, depth);
            OnPropertyChanged(nameof(PlaneInfos));
        }

        /// <summary>
        /// Null for a plane that has no info.
        /// </summary>
        public IPlaneInfo GetPlaneInfo(int planeIndex)
        {
            return PlaneInfos.TryGetValue(planeIndex, out IPlaneInfo planeInfo) ? planeInfo : null;
        }

        /// <summary>
        /// True when the mask leaves out some tiles.
        /// </summary>
        public bool IsSparse => AllTiles.Any(tile => !tile.Queued);

        /// <summary>
        /// Forgets every acquired tile and deletes the layer's tile images under the project folder.
        /// </summary>
        public void Reset(string projectFolder)
        {
            foreach (Tile tile in AllTiles)
            {
                tile.Acquired = false;
                tile.InProgress = false;
            }
            string layerFolder = LayerFolder(projectFolder);
            if (Directory.Exists(layerFolder))
                Directory.Delete(layerFolder, true);
            ElapsedAcquisitionTime = null;
            SetAcquisitionProgress(null);
            OnPropertyChanged(nameof(HasAcquiredTiles));
            OnPropertyChanged(nameof(AllTilesAreAcquired));
        }

        /// <summary>
        /// Forgets the plane's info and, with deleteImages, deletes the plane's tile images.
        /// </summary>
        public void ResetPlane(int planeIndex, bool deleteImages, PerseusProject project)
        {
            string layerFolder = LayerFolder(project.FileSystemLocation);
            if (deleteImages && Directory.Exists(layerFolder))
            {
                foreach (string file in Directory.GetFiles(layerFolder, $"tile_r*_c*_p{planeIndex}_*"))
                    File.Delete(file);
            }
            if (PlaneInfos.Remove(planeIndex))
                OnPropertyChanged(nameof(PlaneInfos));
        }

        public double? AcquisitionProgress => acquisitionProgress;

        public void SetAcquisitionProgress(double? progress)
        {
            if (acquisitionProgress != progress)
            {
                acquisitionProgress = progress;
                OnPropertyChanged(nameof(AcquisitionProgress));
            }
        }

        public TileAcquisitionOrder TileAcquisitionOrder
        {
            get => tileAcquisitionOrder;
            set => Set(ref tileAcquisitionOrder, value, nameof(TileAcquisitionOrder));
        }

        /// <summary>
        /// Whether the user is asked before a grid mask that no longer matches is refreshed.
        /// </summary>
        public bool AskToRefreshGridMask { get; set; } = true;

        /// <summary>
        /// The answer used when the user is not asked.
        /// </summary>
        public bool RefreshGridMaskDefault { get; set; }

        /// <summary>
        /// Lays the grid mask over the tiles again, in the background.
        /// </summary>
        public Task UpdateGridMask()
        {
            return Task.Run(() => ApplyGridMask());
        }

        private IEnumerable<Tile> AllTiles => Tiles.Cast<Tile>();

        /// <summary>
        /// The grid mask takes in every tile that is not yet acquired.
        /// </summary>
        private void ApplyGridMask()
        {
            foreach (Tile tile in AllTiles.Where(tile => !tile.Acquired))
                tile.Queued = true;
            OnPropertyChanged(nameof(IsSparse));
        }

        private string LayerFolder(string projectFolder)
        {
            return Path.Combine(projectFolder, "layers", Guid.ToString());
        }

        /// <summary>
        /// The number of tile widths that count; 3 tiles overlapping by 0.1 span 2.8.
        /// </summary>
        private static double Span(uint count, Percentage overlap)
        {
            return count - (count - 1) * overlap.RawValue;
        }

        private static StagePosition MapXY(StagePosition position, Func<Point, Point> map)
        {
            if (position.X == null || position.Y == null)
                return position;
            Point mapped = map(new Point(position.X.Value.GetValue(LinearUnit.Meters), position.Y.Value.GetValue(LinearUnit.Meters)));
            return new StagePosition(new Length(mapped.X, LinearUnit.Meters), new Length(mapped.Y, LinearUnit.Meters),
                position.Z, position.R, position.AT, position.BT);
        }

        private bool Set<T>(ref T field, T value, string propertyName)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return false;
            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }
    }
}
