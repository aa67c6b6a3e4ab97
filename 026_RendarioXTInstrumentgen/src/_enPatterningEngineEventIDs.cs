/*
 * Patterning engine event identifiers run 1 through 13 with no gaps. Every value is explicit, so a
 * new event needs a new number.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum _enPatterningEngineEventIDs
    {
        event_PatternEngineStateChanged = 1,
        event_PatternEngineProgressChanged = 2,
        event_PatternEngineActivePatternChanged = 3,
        event_PatternEnginePatternProgressChanged = 4,
        event_PatternEngineRemainingTimeChanged = 5,
        event_PatternEngineCleaningCrossSectionInterLineProgressChanged = 6,
        event_PatternEngineCleaningCrossSectionIntraLineProgressChanged = 7,
        event_PatternEngineCleaningCrossSectionForcedToNextLine = 8,
        event_PatternEngineElapsedTimeChanged = 9,
        event_PatternEngineCleaningCrossSectionForcedToPreviousLine = 10,
        /// <summary>
        /// This float progress event is 11, apart from the integer pattern progress event at 4.
        /// </summary>
        event_PatternEnginePatternProgressFloatChanged = 11,
        event_PatternEnginePatternPassesDoneChanged = 12,
        event_PatternEngineEndpointDetected = 13
    }
}
