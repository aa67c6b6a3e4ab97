namespace Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring
{
    using System.Threading.Tasks;

    /// <summary>
    /// Reports status of acquisition
    /// </summary>
    public interface IHealthMonitoringAcquisitionReporter
    {
        /// <summary>
        /// Reports acquisition has started
        /// </summary>
        /// <returns>Task</returns>
        Task ReportAcquisitionStarted();

        /// <summary>
        /// Reports acquisition is paused
        /// </summary>
        /// <returns>Task</returns>
        Task ReportAcquisitionPaused();

        /// <summary>
        /// Reports acquisition failed
        /// </summary>
        /// <returns>Task</returns>
        Task ReportAcquisitionFailed();

        /// <summary>
        /// Reports acquisition completed
        /// </summary>
        /// <returns>Task</returns>
        Task ReportAcquisitionCompleted();

        /// <summary>
        /// Reports acquisition was stopped
        /// </summary>
        /// <returns>Task</returns>
        Task ReportAcquisitionStopped();
    }
}
