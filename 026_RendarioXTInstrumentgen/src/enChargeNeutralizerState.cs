/*
 * Unknown is -2 and offline is -1. The value 0 has no name, and enStateOff = 1 starts the implicit
 * numbering that ends at enAutoControl = 5.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum enChargeNeutralizerState
    {
        enStateUnknown = -2,
        enStateOffline = -1,
        enStateOff = 1,
        enStateOn,
        enStateCooldown,
        enStateManualControl,
        enAutoControl
    }
}
