namespace Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring
{
    using System.Threading.Tasks;

    /// <summary>
    /// Reports stitching status
    /// </summary>
    public interface IHealthMonitoringStitchingStatusReporter
    {
        /// <summary>
        /// Reports stitching is running
        /// </summary>
        /// <returns>Task</returns>
        Task ReportStitchingIsRunning();

        /// <summary>
        /// Reports stitching failed
        /// </summary>
        /// <returns>Task</returns>
        Task ReportStitchingFailed();

        /// <summary>
        /// Reports stitching completed
        /// </summary>
        /// <returns>Task</returns>
        Task ReportStitchingCompleted();

        /// <summary>
        /// Reports stitching was stopped
        /// </summary>
        /// <returns>Task</returns>
        Task ReportStitchingStopped();
    }
}
