/*
 * Gives the system LUT enable change event the ID 1.
 */
namespace Rendario.XT.Instrument.gen {
    public enum _enAutoLUTEventIDs {
        event_SystemLutEnableChanged = 1,
    }
}
