/*
 * Reports job lifecycle events as writes of the JobState long parameter through the proxy held by
 * the base class. Running and paused are single writes that persist. Failure, completion and stop
 * each write their outcome code, then Idle after a 100 ms pause, so JobState returns to its
 * starting Idle value.
 */
namespace Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring
{
    using System.Collections.Generic;
    using System.Threading.Tasks;

    /// <summary>
    /// Reports job status
    /// </summary>
    public class HealthMonitoringJobStatusReporter : HealthMonitoringReporterBase, IHealthMonitoringJobStatusReporter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HealthMonitoringJobStatusReporter"/> class.
        /// </summary>
        /// <param name="healthMonitoringServiceProxy">The service</param>
        public HealthMonitoringJobStatusReporter(IHealthMonitoringServiceProxy healthMonitoringServiceProxy) : base(healthMonitoringServiceProxy)
        {
        }

        /// <inheritdoc/>
        public Task ReportJobIsRunning()
        {
            // Writes Running (3) once.
            return HealthMonitoringServiceProxy.SetLongParameter(MapsHealthMonitoringParameters.JobState, (int)TaskStates.Running);
        }

        /// <inheritdoc/>
        public Task ReportJobPaused()
        {
            // Writes Paused (2) once; it remains until another job report.
            return HealthMonitoringServiceProxy.SetLongParameter(MapsHealthMonitoringParameters.JobState, (int)TaskStates.Paused);
        }

        /// <inheritdoc/>
        public Task ReportJobFailed()
        {
            // Terminated (4) then Idle (1).
            return HealthMonitoringServiceProxy.SetLongParameters(MapsHealthMonitoringParameters.JobState, new List<int>() { (int)TaskStates.Terminated, (int)TaskStates.Idle });
        }

        /// <inheritdoc/>
        public Task ReportJobCompleted()
        {
            // Completed (6) then Idle (1); the returned Task ends after both writes and their
            // pauses.
            return HealthMonitoringServiceProxy.SetLongParameters(MapsHealthMonitoringParameters.JobState, new List<int> () { (int)TaskStates.Completed, (int)TaskStates.Idle });
        }

        /// <inheritdoc/>
        public Task ReportJobStopped()
        {
            // Stopped (5) then Idle (1).
            return HealthMonitoringServiceProxy.SetLongParameters(MapsHealthMonitoringParameters.JobState, new List<int> () { (int)TaskStates.Stopped, (int)TaskStates.Idle });
        }

    }
}
