/*
 * Overall GIS state: offline is 0, disabled is 1, enabled is 2 and error is 3.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum enGISState
    {
        enGISStateOffline = 0,
        enGISStateDisabled = 1,
        enGISStateEnabled = 2,
        enGISStateError = 3
    }

}
