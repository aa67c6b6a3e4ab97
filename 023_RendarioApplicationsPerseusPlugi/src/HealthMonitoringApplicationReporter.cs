/*
 * Reports the application's own lifecycle as single writes of the ApplicationState long parameter,
 * using ApplicationStates codes instead of TaskStates. No Idle follow-up is sent, so the last
 * reported state stays until the next report.
 */
namespace Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring
{
    using System.Threading.Tasks;

    /// <summary>
    /// Reports application status
    /// </summary>
    public class HealthMonitoringApplicationReporter : HealthMonitoringReporterBase, IHealthMonitoringApplicationReporter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HealthMonitoringApplicationReporter"/> class.
        /// </summary>
        /// <param name="healthMonitoringServiceProxy">The service</param>
        public HealthMonitoringApplicationReporter(IHealthMonitoringServiceProxy healthMonitoringServiceProxy) : base(healthMonitoringServiceProxy)
        {
        }

        /// <inheritdoc/>
        public Task ReportApplicationStarted()
        {
            // Writes Started (1), replacing the initial Stopped value from the parameter set.
            return HealthMonitoringServiceProxy.SetLongParameter(MapsHealthMonitoringParameters.ApplicationState, (int)ApplicationStates.Started);
        }

        /// <inheritdoc/>
        public Task ReportApplicationClosed()
        {
            // Closing maps to Stopped (2), the same code the parameter set uses as its starting
            // value.
            return HealthMonitoringServiceProxy.SetLongParameter(MapsHealthMonitoringParameters.ApplicationState, (int)ApplicationStates.Stopped);
        }

        /// <inheritdoc/>
        public Task ReportApplicationCrashed()
        {
            // A crash maps to Terminated (3).
            return HealthMonitoringServiceProxy.SetLongParameter(MapsHealthMonitoringParameters.ApplicationState, (int)ApplicationStates.Terminated);
        }
    }
}
