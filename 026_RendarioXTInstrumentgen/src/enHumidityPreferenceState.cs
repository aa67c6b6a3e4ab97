namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Indicates what is preferred when humidity is controlled:
    /// temperature, pressure or none
    /// </summary>
    public enum enHumidityPreferenceState
    {
        /// <summary>
        /// The relative humidity in the specimen chamber is
        /// held at a constant level, independent of the temperature
        /// </summary>
        enHumidityKeepConstantTemp = 0,
        /// <summary>
        /// The relative humidity in the specimen chamber is
        /// held at a constant level, while keeping a constant pressure
        /// </summary>
        enHumidityKeepConstantPressure = 1
    }
}
