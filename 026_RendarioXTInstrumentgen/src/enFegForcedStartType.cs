/*
 * Forced start choice: none is 0, safe start is 1 and restart is 2.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum enFegForcedStartType
    {
        enFegForcedStartType_No = 0,
        enFegForcedStartType_SafeStart = 1,
        enFegForcedStartType_Restart = 2
    }
}
