/*
 * Keeps a named list of tile coordinates identified by a GUID, storing only the column and row
 * taken from each tile. Init sets the GUID and name and starts a new empty list. The constructors
 * and CopyFrom all go through Init, so CopyFrom replaces the contents rather than merging them.
 * Changes to Name and to the tile list raise PropertyChanged; CopyFrom raises none.
 */
namespace Maps.Plugin.Aldalix.Manager
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    using Maps.Plugins.Interfaces;

    /// <summary>
    /// A tile set selection list based on the <see cref="TileCoord">TileCoord class</see>
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(TileCoord))]
    [DebuggerDisplay("List '{Name}', Guid = {Guid}")]
    public class SelectedTileList : ISelectedTileList, INotifyPropertyChanged
    {
        /// <summary>
        /// Only these three fields are serialized; the DataContract serializer does not run
        /// constructors, so after loading they hold just what the stream supplied.
        /// </summary>
        [DataMember]
        private string name;

        [DataMember]
        private Guid guid;

        [DataMember]
        private List<TileCoord> selectedTiles;

        /// <summary>
        /// Initializes a new instance of the <see cref="SelectedTileList"/> class.
        /// </summary>
        public SelectedTileList()
            : this(Guid.Empty, string.Empty)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SelectedTileList"/> class.
        /// </summary>
        /// <param name="guid">Guid of the list.</param>
        /// <param name="name">Name of the list.</param>
        public SelectedTileList(Guid guid, string name = "")
        {
            Init(guid, name);
        }

        // <inheritdoc />
        public string Name
        {
            get { return name; }
            set
            {
                // The event fires only when the name actually changes.
                if (name != value)
                {
                    name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        // <inheritdoc />
        public Guid Guid
        {
            get { return guid; }
        }

        // <inheritdoc />
        public IEnumerable<TileCoord> SelectedTiles
        {
            // The internal list itself is returned, so readers see later additions and clears.
            get { return selectedTiles; }
        }

        // <inheritdoc />
        public void AddTile(ITile tile)
        {
            var selTile = new TileCoord() { Column = tile.Column, Row = tile.Row };

            // There is no duplicate check: adding the same tile twice stores two entries.
            selectedTiles.Add(selTile);
            OnPropertyChanged(nameof(SelectedTiles));
        }

        // <inheritdoc />
        public void AddTiles(IEnumerable<ITile> tiles)
        {
            foreach (var tile in tiles)
            {
                var selTile = new TileCoord() { Column = tile.Column, Row = tile.Row };

                selectedTiles.Add(selTile);
            }

            // One notification covers the whole batch, and it is raised even when tiles is empty.
            OnPropertyChanged(nameof(SelectedTiles));
        }

        // <inheritdoc />
        public void ClearTiles()
        {
            selectedTiles.Clear();
            OnPropertyChanged(nameof(SelectedTiles));
        }

        // <inheritdoc />
        public void CopyFrom(ISelectedTileList other)
        {
            // Tiles already in this list are dropped, because Init starts a new list before the
            // copy.
            Init(other.Guid, other.Name);

            foreach (var tile in other.SelectedTiles)
            {
                selectedTiles.Add(tile);
            }
        }

        private void Init(Guid guid, string name)
        {
            this.guid = guid;
            this.name = name;
            selectedTiles = new List<TileCoord>();
        }

        /// <inheritdoc />
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
