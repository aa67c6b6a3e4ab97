namespace Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring
{
    using System.Threading.Tasks;

    /// <summary>
    /// Reports status of EDS acquisition
    /// </summary>
    public interface IHealthMonitoringEdsAcquisitionReporter
    {
        /// <summary>
        /// Reports EDS acquisition has started
        /// </summary>
        /// <returns>Task</returns>
        Task ReportEdsAcquisitionStarted();

        /// <summary>
        /// Reports EDS acquisition is paused
        /// </summary>
        /// <returns>Task</returns>
        Task ReportEdsAcquisitionPaused();

        /// <summary>
        /// Reports EDS acquisition failed
        /// </summary>
        /// <returns>Task</returns>
        Task ReportEdsAcquisitionFailed();

        /// <summary>
        /// Reports EDS acquisition completed
        /// </summary>
        /// <returns>Task</returns>
        Task ReportEdsAcquisitionCompleted();

        /// <summary>
        /// Reports EDS acquisition was stopped
        /// </summary>
        /// <returns>Task</returns>
        Task ReportEdsAcquisitionStopped();
    }
}
