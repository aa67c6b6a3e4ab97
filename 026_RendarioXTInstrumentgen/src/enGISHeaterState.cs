/*
 * Heater states are numbered 0 to 6. Offline is 0, making it the default, and error is 6.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum enGISHeaterState
    {
        enGISHeaterStateOffline = 0,
        enGISHeaterStateOff = 1,
        enGISHeaterStateOn = 2,
        enGISHeaterStateHeating = 3,
        enGISHeaterStateCooling = 4,
        enGISHeaterStateAtSetPoint = 5,
        enGISHeaterStateError = 6
    }

}
