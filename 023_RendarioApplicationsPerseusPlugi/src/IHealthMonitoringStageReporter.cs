namespace Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring
{
    using System.Threading.Tasks;

    /// <summary>
    /// Health monitoring reporter
    /// </summary>
    public interface IHealthMonitoringStageReporter
    {
        /// <summary>
        /// Reports the stage is moving
        /// </summary>
        /// <returns>Task</returns>
        Task ReportStageIsMoving();

        /// <summary>
        /// Reports the stage is idle
        /// </summary>
        /// <param name="x">The x-axis position</param>
        /// <param name="y">The y-axis position</param>
        /// <param name="z">The z-axis position</param>
        /// <returns>Task</returns>
        Task ReportStageIsIdle(double x, double y, double z);
    }
}
