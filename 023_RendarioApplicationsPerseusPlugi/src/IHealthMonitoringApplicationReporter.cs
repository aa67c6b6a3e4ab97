namespace Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring
{
    using System.Threading.Tasks;

    /// <summary>
    /// Health monitoring reporter
    /// </summary>
    public interface IHealthMonitoringApplicationReporter
    {
        /// <summary>
        /// Reports the application started
        /// </summary>
        /// <returns>Task</returns>
        Task ReportApplicationStarted();

        /// <summary>
        /// Reports the application closed
        /// </summary>
        /// <returns>Task</returns>
        Task ReportApplicationClosed();

        /// <summary>
        /// Reports the application crashed
        /// </summary>
        /// <returns>Task</returns>
        Task ReportApplicationCrashed();
    }
}
