/*
 * Fifteen wobbler event codes numbered 1 to 15, grouped so each group's codes are contiguous:
 * final lens 1 to 4, HT 5 to 10, active amplitude 11 to 13 and lens align 14 to 15.
 */
namespace xTInternal
{
    public enum _enWobblers_BehaviorEventIDs : int
    {
        event_Wobblers_OnFinalLensWobblerOnChanged = 1,
        event_Wobblers_OnFinalLensWobblerControllableChanged = 2,
        event_Wobblers_OnFinalLensWobblerAmplitudeChanged = 3,
        event_Wobblers_OnFinalLensWobblerAmplitudeLimitsChanged = 4,
        event_Wobblers_OnHTWobblerOnChanged = 5,
        event_Wobblers_OnHTWobblerControllableChanged = 6,
        event_Wobblers_OnHTWobblerAmplitudeChanged = 7,
        event_Wobblers_OnHTWobblerAmplitudeLimitsChanged = 8,
        /// <summary>
        /// The frequency codes 9 and 10 exist only for the HT wobbler; the final-lens group has no
        /// frequency counterpart.
        /// </summary>
        event_Wobblers_OnHTWobblerFrequencyChanged = 9,
        event_Wobblers_OnHTWobblerFrequencyLimitsChanged = 10,
        event_Wobblers_OnActiveAmplitudeControllableChanged = 11,
        event_Wobblers_OnActiveAmplitudeChanged = 12,
        event_Wobblers_OnActiveAmplitudeLimitsChanged = 13,
        event_Wobblers_OnLensAlignActionOnChanged = 14,
        event_Wobblers_OnLensAlignActionStartableChanged = 15
    }
}
