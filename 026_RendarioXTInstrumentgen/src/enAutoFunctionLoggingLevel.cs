/*
 * Logging levels are numbered implicitly from 0 to 4. They range from logging nothing up to always
 * logging results and images.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum enAutoFunctionLoggingLevel
    {
        enAutoFunctionLogNone,
        enAutoFunctionLogResultsOnFailure,
        enAutoFunctionLogResultsAndImagesOnFailure,
        enAutoFunctionLogResultsAlways,
        enAutoFunctionLogResultsAndImagesAlways
    }
}
