/*
 * Unknown is -1 and nothing is 0, so default(enEImagingMode) is unnamed.
 */
namespace xTInternal
{
    public enum enEImagingMode : int
    {
        enEImagingModeUnknown = -1,
        enEImagingModeNormal = 1,
        enEImagingModeCrossOver = 2
    }
}
