/*
 * Seven error codes, all negative ints in a single run that increases by one, so every member
 * compares below zero.
 */
namespace xTInternal
{
    public enum enCapProbeReturnValues : int
    {
        E_CAPPROBE_POWER_OFF = -2147220735,
        E_CAPPROBE_OUT_OF_RANGE_NEAR = -2147220734,
        E_CAPPROBE_OUT_OF_RANGE_FAR = -2147220733,
        E_CAPPROBE_MAX_UNIDIR_TRAVEL = -2147220732,
        E_CAPPROBE_MAX_ITERATIONS = -2147220731,
        E_CAPPROBE_BAD_CALIBRATION = -2147220730,
        E_CAPPROBE_TILT_ANGLE_NOT_SUPPORTED = -2147220729
    }
}
