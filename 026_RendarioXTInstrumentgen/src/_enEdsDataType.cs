/*
 * Lists three data kinds with none as 0, so a zero-initialized value is none.
 */
namespace Rendario.XT.Instrument.gen {
    public enum _enEdsDataType {
        none = 0,
        traceData = 1,
        edsData = 2,
    }
}
