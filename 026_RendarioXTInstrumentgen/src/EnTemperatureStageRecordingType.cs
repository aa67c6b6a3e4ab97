using Rendario.XT.Common.gen;


namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Recording Types - all values must be non-negative; use getMinimum() and getMaximum() to get type-specific ranges.
    /// </summary>
    public enum enTemperatureStageRecordingType
    {
        /// <summary>
        /// Temperature of the ceramic heater, if available ( > 0), or temperature of the temperature stage hotplate
        /// . See HeatingMode in ITemperatureStageControl2.
        /// </summary>
        enTemperatureStageRecordingTypeTemperature,

        /// <summary>
        /// Temperature of the temperature stage hotplate (> 0).
        /// </summary>
        enTemperatureStageRecordingTypeTemperatureAtSensor,

        /// <summary>
        /// Resistance of the hotplate in Ohms (> 0). The DC resistance of the specimen heater is always a few hundred Ohms
        /// </summary>
        enTemperatureStageRecordingTypeResistance,

        /// <summary>
        /// Power being dissipated for heating in milliWatts (> 0).
        /// </summary>
        enTemperatureStageRecordingTypePower,

        /// <summary>
        /// The output to the power supply, in volts (> 0). Maximum is about -40 V on modern systems.
        /// </summary>
        enTemperatureStageRecordingTypeOutputVoltage,

        /// <summary>
        /// Log the pressure of the Load Lock chamber using the capacitance gauge. Constant value when the LL chamber is pumped or atmosphere. Only calculate the pressure and use it for this log when the vacuum level is a good range ( ~1 Torr to 1e-3 Torr)
        /// </summary>
        enTemperatureStageRecordingTypePressure,

        /// <summary>
        /// Humidity of the Load Lock chamber using the capacitance humidity gauge. Will have a range from 0 - 100, but 0 - 10% is unlikely unless there is something wrong with the instrument
        /// </summary>
        enTemperatureStageRecordingTypeHumidity
    }
}
