/*
 * Beam states are numbered implicitly from 0 to 5, with off first and error last.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum enBeamState
    {
        enBeamStateOff,
        enBeamStateStarting,
        enBeamStateRamping,
        enBeamStateReady,
        enBeamStateOffline,
        enBeamStateError
    }
}
