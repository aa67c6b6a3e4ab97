namespace Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring
{
    using System.Threading.Tasks;

    /// <summary>
    /// Reports job status
    /// </summary>
    public interface IHealthMonitoringJobStatusReporter
    {
        /// <summary>
        /// Reports job is running
        /// </summary>
        /// <returns>Task</returns>
        Task ReportJobIsRunning();

        /// <summary>
        /// Reports job is paused
        /// </summary>
        /// <returns>Task</returns>
        Task ReportJobPaused();

        /// <summary>
        /// Reports job has failed
        /// </summary>
        /// <returns>Task</returns>
        Task ReportJobFailed();

        /// <summary>
        /// Reports job has completed
        /// </summary>
        /// <returns>Task</returns>
        Task ReportJobCompleted();

        /// <summary>
        /// Reports job was stopped
        /// </summary>
        /// <returns>Task</returns>
        Task ReportJobStopped();

    }
}
