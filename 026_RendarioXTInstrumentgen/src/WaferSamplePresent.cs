/*
 * Lists five wafer presence states numbered 0 to 4 in order, with WaferPresenceUnknown as 0.
 */
namespace Rendario.XT.Instrument.gen {
    public enum WaferSamplePresent {
        WaferPresenceUnknown,
        WaferPresentClamped,
        WaferPresentUnclamped,
        WaferTransparentClamped,
        WaferKnownAbsent,
    }
}
