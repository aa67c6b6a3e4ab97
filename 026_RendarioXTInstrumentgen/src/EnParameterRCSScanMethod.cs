/*
 * Scan methods for RCS patterns. StairStep is 0 and so the default.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum enParameterRCSScanMethod
    {
        enParameterRCSScanMethodStairStep, //  default
        enParameterRCSScanMethodMultiScan
    }
}
