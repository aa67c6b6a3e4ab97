namespace Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring
{
    /// <summary>
    /// Common object for the health monitoring reporters
    /// </summary>
    public abstract class HealthMonitoringReporterBase
    {
        /// <summary>
        /// Initialize a new instance of the <see cref="HealthMonitoringReporterBase"/> class.
        /// </summary>
        /// <param name="healthMonitoringServiceProxy">The service proxy</param>
        protected HealthMonitoringReporterBase(IHealthMonitoringServiceProxy healthMonitoringServiceProxy)
        {
            // No null check is made here. Every report call goes through this proxy, so it must be
            // set.
            HealthMonitoringServiceProxy = healthMonitoringServiceProxy;
        }

        /// <summary>
        /// Gets the health monitoring service proxy.
        /// </summary>
        protected IHealthMonitoringServiceProxy HealthMonitoringServiceProxy { get; }
    }
}
