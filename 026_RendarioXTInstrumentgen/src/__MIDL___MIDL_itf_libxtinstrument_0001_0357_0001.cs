/*
 * Gives the FIB source disruption alert event the ID 1.
 */
namespace Rendario.XT.Instrument.gen {
    public enum __MIDL___MIDL_itf_libxtinstrument_0001_0357_0001 {
        event_FibSourceDisruptionAlert = 1,
    }
}
