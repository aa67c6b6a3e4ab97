using Rendario.XT.Common.gen;


namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// State Values for this nTemperatureStagePreferences interface. The desired state indicates whether the operator wishes to control heating via temperature, power (mW), pulse width (milliseconds), or voltage (the control method). Also, there may be a preferences “Profile” that the operator selected.
    /// </summary>
    public enum enTemperatureStagePreferencesState
    {
        /// <summary>
        /// Values from 0 by position; Undefined is last, not the zero default.
        /// </summary>
        enTemperatureStagePreferenceTemperature,
        enTemperatureStagePreferencePower,
        enTemperatureStagePreferencePulse,
        enTemperatureStagePreferenceVoltage,
        enTemperatureStagePreferenceProfile,
        enTemperatureStagePreferenceUndefined
    }
}
