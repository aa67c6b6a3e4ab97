/*
 * Gives the GIS state change event the ID 1.
 */
namespace Rendario.XT.Instrument.gen {
    public enum _enGISEventIDs {
        event_OnGISStateChanged = 1,
    }
}
