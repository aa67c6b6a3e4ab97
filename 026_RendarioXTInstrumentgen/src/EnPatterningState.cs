/*
 * Patterning states, numbered from zero, with Idle at 0 as the default value.
 */
namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// The patterning states.
    /// </summary>
    public enum enPatterningState
    {
        enPatterningStateIdle,
        enPatterningStateStarting,
        enPatterningStateRunning,
        /// <summary>
        /// Pausing, Paused and Resuming take 3 to 5, between Running and Resetting.
        /// </summary>
        enPatterningStatePausing,
        enPatterningStatePaused,
        enPatterningStateResuming,
        enPatterningStateResetting,
        enPatterningStateError
    }
}
