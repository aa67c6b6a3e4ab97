/*
 * Feg states: -1 means undefined, and the values 1 and 5 have no name.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum enFegStateMachineState
    {
        enFegState_UNDEFINED = -1,
        enFegState_OFF = 0,
        /// <summary>
        /// SAFESTART and RESTART are 2 and 3 here, but 1 and 2 in enFegForcedStartType.
        /// </summary>
        enFegState_SAFESTART = 2,
        enFegState_RESTART = 3,
        enFegState_OPERATE = 4,
        enFegState_SERVICE = 6,
        enFegState_SHUTDOWN = 7,
        enFegState_UPS = 8,
        enFegState_C0SCANNING = 9
    }
}
