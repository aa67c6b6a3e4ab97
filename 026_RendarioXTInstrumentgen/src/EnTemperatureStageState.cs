using Rendario.XT.Common.gen;

namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// State Values for this interface. The desired state simply indicates whether the operator wishes the heating to be on or off
    /// </summary>
    public enum enTemperatureStageState
    {
        /// <summary>
        /// Unknown is 0; On is 1 and Off is 2.
        /// </summary>
        enTemperatureStageUnknown,
        enTemperatureStageOn,
        enTemperatureStageOff,
        enTemperatureStageError
    }
}
