namespace Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring
{
    using System.Threading.Tasks;

    /// <summary>
    /// Reports alignment status
    /// </summary>
    public interface IHealthMonitoringAlignmentsReporter
    {
        #region Global Alignment

        /// <summary>
        /// Reports global alignment has started
        /// </summary>
        /// <returns>Task</returns>
        Task ReportGlobalAlignmentStarted();

        /// <summary>
        /// Reports global alignment is paused
        /// </summary>
        /// <returns>Task</returns>
        Task ReportGlobalAlignmentPaused();

        /// <summary>
        /// Reports global alignment failed
        /// </summary>
        /// <returns>Task</returns>
        Task ReportGlobalAlignmentFailed();

        /// <summary>
        /// Reports global alignment completed
        /// </summary>
        /// <returns>Task</returns>
        Task ReportGlobalAlignmentCompleted();

        /// <summary>
        /// Reports global alignment was stopped
        /// </summary>
        /// <returns>Task</returns>
        Task ReportGlobalAlignmentStopped();
        #endregion

        #region Local Alignment

        /// <summary>
        /// Reports local alignment has started
        /// </summary>
        /// <returns>Task</returns>
        Task ReportLocalAlignmentStarted();

        /// <summary>
        /// Reports local alignment is paused
        /// </summary>
        /// <returns>Task</returns>
        Task ReportLocalAlignmentPaused();

        /// <summary>
        /// Reports local alignment failed
        /// </summary>
        /// <returns>Task</returns>
        Task ReportLocalAlignmentFailed();

        /// <summary>
        /// Reports local alignment completed
        /// </summary>
        /// <returns>Task</returns>
        Task ReportLocalAlignmentCompleted();

        /// <summary>
        /// Reports local alignment was stopped
        /// </summary>
        /// <returns>Task</returns>
        Task ReportLocalAlignmentStopped();
        #endregion

        #region Magnification Alignment

        /// <summary>
        /// Reports magnification alignment has started
        /// </summary>
        /// <returns>Task</returns>
        Task ReportMagnificationAlignmentStarted();

        /// <summary>
        /// Reports magnification alignment is paused
        /// </summary>
        /// <returns>Task</returns>
        Task ReportMagnificationAlignmentPaused();

        /// <summary>
        /// Reports magnification alignment failed
        /// </summary>
        /// <returns>Task</returns>
        Task ReportMagnificationAlignmentFailed();

        /// <summary>
        /// Reports magnification alignment completed
        /// </summary>
        /// <returns>Task</returns>
        Task ReportMagnificationAlignmentCompleted();

        /// <summary>
        /// Reports magnification alignment was stopped
        /// </summary>
        /// <returns>Task</returns>
        Task ReportMagnificationAlignmentStopped();
        #endregion
    }
}
