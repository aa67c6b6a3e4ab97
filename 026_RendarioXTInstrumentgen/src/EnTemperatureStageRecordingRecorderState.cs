using Rendario.XT.Common.gen;


namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Stopped is 0 and the default.
    /// </summary>
    public enum enTemperatureStageRecordingRecorderState
    {
        /// <summary>
        /// Recording thread is in the idle state.
        /// </summary>
        enTemperatureStageRecordingRecorderStateStopped,

        /// <summary>
        /// Recording thread is recording.
        /// </summary>
        enTemperatureStageRecordingRecorderStateRunning,

        /// <summary>
        /// Temperature stage is going through standby to online, waiting before actually starting to record
        /// </summary>
        enTemperatureStageRecordingRecorderStateWaitingForHeatingStart
    }
}
