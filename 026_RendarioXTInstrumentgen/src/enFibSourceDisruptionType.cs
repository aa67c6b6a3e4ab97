/*
 * Source disruption kinds: heat is 0, shutdown is 1 and LOE is 2.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum enFibSourceDisruptionType
    {
        enFibSourceDisruption_Heat = 0,
        enFibSourceDisruption_Shutdown = 1,
        enFibSourceDisruption_LOE = 2
    }
}
