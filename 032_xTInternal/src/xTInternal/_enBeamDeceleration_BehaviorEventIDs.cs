/*
 * Lists seventeen beam-deceleration event codes numbered 1 to 17 with no gaps or repeats, so each
 * value maps back to exactly one name. Zero, the value of an uninitialized field, is not among
 * them.
 */
namespace xTInternal
{
    /// <summary>
    /// The underlying type is int, so a cast from any int compiles even when the result names no
    /// member; Enum.IsDefined tells such values apart.
    /// </summary>
    public enum _enBeamDeceleration_BehaviorEventIDs : int
    {
        event_BeamDeceleration_BDModeChanged = 1,
        event_BeamDeceleration_BDModeControllableChanged = 2,
        event_BeamDeceleration_StageBiasChanged = 3,
        event_BeamDeceleration_StageBiasMaxChanged = 4,
        event_BeamDeceleration_StageBiasLimitsChanged = 5,
        event_BeamDeceleration_StageBiasActualValueChanged = 6,
        event_BeamDeceleration_LandingEnergyChanged = 7,
        event_BeamDeceleration_LandingEnergyLimitsChanged = 8,
        event_BeamDeceleration_LandingEnergyActualValueChanged = 9,
        event_BeamDeceleration_LandingEnergyControllableChanged = 10,
        event_BeamDeceleration_ImmersionRatioChanged = 11,
        event_BeamDeceleration_AccelerationVoltageChanged = 12,
        event_BeamDeceleration_AccelerationVoltageActualValueChanged = 13,
        event_BeamDeceleration_AccelerationVoltageLimitsChanged = 14,
        event_BeamDeceleration_AccelerationVoltageControllableChanged = 15,
        event_BeamDeceleration_StageBiasIsolationIsControllableChanged = 16,
        event_BeamDeceleration_SBControllableChanged = 17
    }
}
