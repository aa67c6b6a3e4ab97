/*
 * Numbers six GIS port events 1 to 6: needle, heater, heater progress, valve, port state, and
 * lifetime changes.
 */
namespace Rendario.XT.Instrument.gen {
    public enum _enGISPortEventIDs {
        event_OnGISPortNeedleStateChanged = 1,
        event_OnGISPortHeaterStateChanged = 2,
        event_OnGISPortHeaterProgressChanged = 3,
        event_OnGISPortValveStateChanged = 4,
        event_OnGISPortStateChanged = 5,
        event_OnGISPortLifeTimeChanged = 6,
    }
}
