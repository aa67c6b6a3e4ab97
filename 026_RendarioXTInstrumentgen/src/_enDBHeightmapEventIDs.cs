/*
 * Gives the heightmap data change event the ID 13.
 */
namespace Rendario.XT.Instrument.gen {
    public enum _enDBHeightmapEventIDs {
        event_DBHeightmap_DataChanged = 13,
    }
}
