/*
 * Valve state: offline is 0, open is 1, closed is 2 and error is 3.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum enGISValveState
    {
        enGISValveOffline = 0,
        enGISValveOpen = 1,
        enGISValveClosed = 2,
        enGISValveError = 3
    }

}
