/*
 * Translates the vibration-management service's five states one to one into the instrument model's
 * states of the same names. Any other value throws OmpException naming it.
 */
namespace TemApp.OneOmp.Sky.DataMappers {
    using global::Rendario.Applications.Common.Omp.Interface;
    using global::Rendario.Applications.Common.Omp.Interface.VibrationManagement;

    /// <summary>The vibration-management service's states as the instrument model's.</summary>
    public static class VibrationStateMapper {
        /// <summary>
        /// Matches case by case rather than casting, so the numeric values of the two enums need
        /// not agree.
        /// </summary>
        public static VibrationState ToVibrationState(global::VibrationManagement.VibrationState state) {
            switch (state) {
                case global::VibrationManagement.VibrationState.VibrationAllowed:
                    return VibrationState.VibrationAllowed;
                case global::VibrationManagement.VibrationState.PreparingToAvoidVibration:
                    return VibrationState.PreparingToAvoidVibration;
                case global::VibrationManagement.VibrationState.PreparedToAvoidVibration:
                    return VibrationState.PreparedToAvoidVibration;
                case global::VibrationManagement.VibrationState.AvoidingVibration:
                    return VibrationState.AvoidingVibration;
                case global::VibrationManagement.VibrationState.VibrationAvoided:
                    return VibrationState.VibrationAvoided;
                default:
                    throw new OmpException($"Unknown vibration state '{state}'.");
            }
        }
    }
}
