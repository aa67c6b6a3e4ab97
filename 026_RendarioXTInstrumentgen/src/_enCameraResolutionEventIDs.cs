/*
 * Numbers the resolution change event 1 and the depth change event 2.
 */
namespace Rendario.XT.Instrument.gen {
    public enum _enCameraResolutionEventIDs {
        event_CameraResolution_ResolutionChanged = 1,
        event_CameraResolution_DepthChanged = 2,
    }
}
