/*
 * Gives the aperture list change event the ID 1.
 */
namespace Rendario.XT.Instrument.gen {
    public enum _enAperturesEvents {
        event_AperturesListChanged = 1,
    }
}
