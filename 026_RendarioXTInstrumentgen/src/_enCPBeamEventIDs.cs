/*
 * Numbers three CPBeam events 1 to 3: state, scan patterning, and expected currents.
 */
namespace Rendario.XT.Instrument.gen {
    public enum _enCPBeamEventIDs {
        event_CPBeamStateChanged = 1,
        event_CPBeamScanPatterningStateChanged = 2,
        event_CPBeamExpectedBeamCurrentsChanged = 3,
    }
}
