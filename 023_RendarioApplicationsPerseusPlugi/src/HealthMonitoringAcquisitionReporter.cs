/*
 * Turns acquisition lifecycle events into writes of the AcquisitionState long parameter through
 * the service proxy given to the base constructor. Start and pause each write one TaskStates code
 * that stays until the next report. Failure, completion and stop each send the outcome code and
 * then Idle, so the parameter comes back to its resting value.
 */
namespace Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring
{
    using System.Collections.Generic;
    using System.Threading.Tasks;

    /// <summary>
    /// Reports acquisition status
    /// </summary>
    public class HealthMonitoringAcquisitionReporter : HealthMonitoringReporterBase, IHealthMonitoringAcquisitionReporter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HealthMonitoringAcquisitionReporter"/> class.
        /// </summary>
        /// <param name="healthMonitoringServiceProxy">The service</param>
        public HealthMonitoringAcquisitionReporter(IHealthMonitoringServiceProxy healthMonitoringServiceProxy) : base(healthMonitoringServiceProxy)
        {  
        }

        /// <inheritdoc/>
        public Task ReportAcquisitionStarted()
        {
            // Writes Running (3) as a single value.
            return HealthMonitoringServiceProxy.SetLongParameter(MapsHealthMonitoringParameters.AcquisitionState, (int)TaskStates.Running);
        }

        /// <inheritdoc/>
        public Task ReportAcquisitionPaused()
        {
            // Writes Paused (2) as a single value; it stays until another report overwrites it.
            return HealthMonitoringServiceProxy.SetLongParameter(MapsHealthMonitoringParameters.AcquisitionState, (int)TaskStates.Paused);
        }

        /// <inheritdoc/>
        public Task ReportAcquisitionFailed()
        {
            // Sends Terminated (4), then Idle (1) about 100 ms later, through the proxy's
            // sequential multi-value path.
            return HealthMonitoringServiceProxy.SetLongParameters(MapsHealthMonitoringParameters.AcquisitionState, new List<int>() { (int)TaskStates.Terminated, (int)TaskStates.Idle });
        }

        /// <inheritdoc/>
        public Task ReportAcquisitionCompleted()
        {
            // Completed (6) then Idle (1); the last value in the list is the one the parameter
            // keeps.
            return HealthMonitoringServiceProxy.SetLongParameters(MapsHealthMonitoringParameters.AcquisitionState, new List<int>() { (int)TaskStates.Completed, (int)TaskStates.Idle });
        }

        /// <inheritdoc/>
        public Task ReportAcquisitionStopped()
        {
            // Stopped (5) then Idle (1).
            return HealthMonitoringServiceProxy.SetLongParameters(MapsHealthMonitoringParameters.AcquisitionState, new List<int>() { (int)TaskStates.Stopped, (int)TaskStates.Idle });
        }
    }
}
