using System;

namespace Maps.Analytics.Velox.Interface.AcquisitionReporter
{
    /// <summary>
    /// Tracks one acquisition's state, time estimates and description, raising a change event for
    /// each.
    /// </summary>
    public interface IVeloxAcquisitionReporter
    {
        VeloxAcquisitionState AcquisitionState { get; }

        event EventHandler StateChanged;

        /// <summary>
        /// Only EstimatedTime is settable; the time left is derived by the reporter.
        /// </summary>
        TimeSpan EstimatedTime { get; set; }

        event EventHandler EstimatedTimeChanged;

        TimeSpan EstimatedTimeLeft { get; }

        event EventHandler EstimatedTimeLeftChanged;

        String Description { get; }

        event EventHandler DescriptionChanged;

        /// <summary>
        /// Reset estimation, set state to Acquiring
        /// </summary>
        void Start();

        /// <summary>
        /// Set state to Stopping
        /// </summary>
        void Stop();

        /// <summary>
        /// Update progress
        /// </summary>
        /// <param name="progressFraction">value [0-1]</param>
        void Update(double progressFraction);

        /// <summary>
        /// Set state to Processing
        /// </summary>
        void Finished();

        /// <summary>
        /// Set state to Stopped
        /// </summary>
        void Terminated();

        /// <summary>
        /// Set state to Error
        /// </summary>
        void Error();
    }

    /// <summary>
    /// Order of states follows the reporter calls: Start gives Acquiring, Finished gives
    /// Processing, Stop gives Stopping, Terminated gives Stopped.
    /// </summary>
    public enum VeloxAcquisitionState
    {
        Idle,

        Acquiring,

        Processing,

        Stopping,

        Stopped,

        Error
    }
}
