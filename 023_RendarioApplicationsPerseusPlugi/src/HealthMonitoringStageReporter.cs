/*
 * Reports stage motion through the proxy held by the base class. Moving is a single StageState
 * write. Idle also records the X, Y and Z position as double parameters.
 */
namespace Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring
{
    using System.Threading.Tasks;

    /// <summary>
    /// Reports stage status
    /// </summary>
    public class HealthMonitoringStageReporter : HealthMonitoringReporterBase, IHealthMonitoringStageReporter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HealthMonitoringStageReporter"/> class.
        /// </summary>
        /// <param name="healthMonitoringServiceProxy">The service</param>
        public HealthMonitoringStageReporter(IHealthMonitoringServiceProxy healthMonitoringServiceProxy) : base(healthMonitoringServiceProxy)
        {  
        }

        /// <inheritdoc/>
        public Task ReportStageIsMoving()
        {
            // Writes Moving (2) to StageState; the position parameters keep their previous values.
            return HealthMonitoringServiceProxy.SetLongParameter(MapsHealthMonitoringParameters.StageState, (int)StageStates.Moving);
        }

        /// <inheritdoc/>
        public Task ReportStageIsIdle(double x, double y, double z)
        {
            // The four writes start together, each in its own thread-pool task, so the order in
            // which they reach the service is not fixed. Task.WhenAll completes when all four have
            // finished.
            return Task.WhenAll(
                HealthMonitoringServiceProxy.SetLongParameter(MapsHealthMonitoringParameters.StageState, (int)StageStates.Idle),
                HealthMonitoringServiceProxy.SetDoubleParameter(MapsHealthMonitoringParameters.StagePositionX, x),
                HealthMonitoringServiceProxy.SetDoubleParameter(MapsHealthMonitoringParameters.StagePositionY, y),
                HealthMonitoringServiceProxy.SetDoubleParameter(MapsHealthMonitoringParameters.StagePositionZ, z));
        }
    }
}
