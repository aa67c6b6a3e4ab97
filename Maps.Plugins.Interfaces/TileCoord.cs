using System.Runtime.Serialization;

namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// Column and row of a tile.
    /// </summary>
    [DataContract]
    public class TileCoord
    {
        [DataMember]
        public int Column { get; set; }

        [DataMember]
        public int Row { get; set; }
    }
}
