/*
 * Levelling states numbered from zero; Unknown is last, at 3, so the default value is Off.
 */
namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Levelling states
    /// </summary>
    public enum enLevelingState
    {
        enLevelingStateOff,
        enLevelingStateOn,
        enLevelingStateQuiet,
        enLevelingStateUnknown
    }
}
