/*
 * Lists eight trace sources numbered from 1, with adc0 to adc3 taking 1 to 4, so 0 matches none of
 * them.
 */
namespace Rendario.XT.Instrument.gen {
    public enum _enEdsTraceSource {
        adc0 = 1,
        adc1 = 2,
        adc2 = 3,
        adc3 = 4,
        hpdOutput = 5,
        ErrorSignalBilateralFilter = 6,
        Fir1Output = 7,
        Fir2Output = 8,
    }
}
