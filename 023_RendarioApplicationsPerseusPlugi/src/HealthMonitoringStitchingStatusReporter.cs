/*
 * Reports stitching lifecycle events as writes of the StitchingState long parameter through the
 * proxy held by the base class. The running report is one write. Failure, completion and stop send
 * their outcome code and then Idle, so the parameter returns to its starting value. No paused
 * report is offered here.
 */
namespace Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring
{
    using System.Collections.Generic;
    using System.Threading.Tasks;

    /// <summary>
    /// Reports the stitching status
    /// </summary>
    public class HealthMonitoringStitchingStatusReporter : HealthMonitoringReporterBase, IHealthMonitoringStitchingStatusReporter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HealthMonitoringStitchingStatusReporter"/> class.
        /// </summary>
        /// <param name="healthMonitoringServiceProxy">The service</param>
        public HealthMonitoringStitchingStatusReporter(IHealthMonitoringServiceProxy healthMonitoringServiceProxy) : base(healthMonitoringServiceProxy)
        {  
        }

        /// <inheritdoc/>
        public Task ReportStitchingIsRunning()
        {
            // Writes Running (3) once; it stays until a terminal report follows.
            return HealthMonitoringServiceProxy.SetLongParameter(MapsHealthMonitoringParameters.StitchingState, (int)TaskStates.Running);
        }

        /// <inheritdoc/>
        public Task ReportStitchingFailed()
        {
            // Terminated (4), then Idle (1) after about 100 ms.
            return HealthMonitoringServiceProxy.SetLongParameters(MapsHealthMonitoringParameters.StitchingState, new List<int>() { (int)TaskStates.Terminated, (int)TaskStates.Idle });
        }

        /// <inheritdoc/>
        public Task ReportStitchingCompleted()
        {
            // Completed (6), then Idle (1).
            return HealthMonitoringServiceProxy.SetLongParameters(MapsHealthMonitoringParameters.StitchingState, new List<int>() { (int)TaskStates.Completed, (int)TaskStates.Idle });
        }

        /// <inheritdoc/>
        public Task ReportStitchingStopped()
        {
            // Stopped (5), then Idle (1); the returned Task completes after both writes and their
            // pauses.
            return HealthMonitoringServiceProxy.SetLongParameters(MapsHealthMonitoringParameters.StitchingState, new List<int>() { (int)TaskStates.Stopped, (int)TaskStates.Idle });
        }
    }
}
