/*
 * Turns EDS acquisition lifecycle events into writes of the EdsAcquisitionState long parameter
 * through the proxy held by the base class. It uses the same TaskStates codes as image acquisition
 * but a separate parameter, so the two can be in different states at once. Terminal reports send
 * the outcome and then Idle.
 */
namespace Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring
{
    using System.Collections.Generic;
    using System.Threading.Tasks;

    /// <summary>
    /// Reports EDS acquisition status
    /// </summary>
    public class HealthMonitoringEdsAcquisitionReporter : HealthMonitoringReporterBase, IHealthMonitoringEdsAcquisitionReporter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HealthMonitoringEdsAcquisitionReporter"/> class.
        /// </summary>
        /// <param name="healthMonitoringServiceProxy">The service</param>
        public HealthMonitoringEdsAcquisitionReporter(IHealthMonitoringServiceProxy healthMonitoringServiceProxy) : base(healthMonitoringServiceProxy)
        {  
        }

        /// <inheritdoc/>
        public Task ReportEdsAcquisitionStarted()
        {
            // Writes Running (3) as a single value.
            return HealthMonitoringServiceProxy.SetLongParameter(MapsHealthMonitoringParameters.EdsAcquisitionState, (int)TaskStates.Running);
        }

        /// <inheritdoc/>
        public Task ReportEdsAcquisitionPaused()
        {
            // Writes Paused (2) as a single value that stays until the next report.
            return HealthMonitoringServiceProxy.SetLongParameter(MapsHealthMonitoringParameters.EdsAcquisitionState, (int)TaskStates.Paused);
        }

        /// <inheritdoc/>
        public Task ReportEdsAcquisitionFailed()
        {
            // Terminated (4), then Idle (1) about 100 ms later.
            return HealthMonitoringServiceProxy.SetLongParameters(MapsHealthMonitoringParameters.EdsAcquisitionState, new List<int>() { (int)TaskStates.Terminated, (int)TaskStates.Idle });
        }

        /// <inheritdoc/>
        public Task ReportEdsAcquisitionCompleted()
        {
            // Completed (6), then Idle (1); the list order decides the final value.
            return HealthMonitoringServiceProxy.SetLongParameters(MapsHealthMonitoringParameters.EdsAcquisitionState, new List<int>() { (int)TaskStates.Completed, (int)TaskStates.Idle });
        }

        /// <inheritdoc/>
        public Task ReportEdsAcquisitionStopped()
        {
            // Stopped (5), then Idle (1).
            return HealthMonitoringServiceProxy.SetLongParameters(MapsHealthMonitoringParameters.EdsAcquisitionState, new List<int>() { (int)TaskStates.Stopped, (int)TaskStates.Idle });
        }
    }
}
