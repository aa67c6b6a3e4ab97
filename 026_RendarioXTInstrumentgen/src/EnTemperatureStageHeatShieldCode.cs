using Rendario.XT.Common.gen;


namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// HeatShield Code - determines the type of specimen heat shield (does not exist, unknown, no heat shield, EBSD heat shield, top-down heat shield)
    /// </summary>
    public enum enTemperatureStageHeatShieldCode
    {
        /// <summary>
        /// NotSupported is 0, so an unset code reads as not supported instead of unknown.
        /// </summary>
        enTemperatureStageHeatShieldNotSupported,
        enTemperatureStageHeatShieldUnknown,
        enTemperatureStageHeatShieldNone,
        enTemperatureStageHeatShieldEBSD,
        enTemperatureStageHeatShieldTopDown
    }
}
