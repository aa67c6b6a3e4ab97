/*
 * Holds two named error codes as fixed negative integers.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum enInstrumentExceptions
    {
        E_MODULE_UNAVAILABLE = -2058006527,
        E_COMPUTATION_FAILED = -2040111103
    }
}
