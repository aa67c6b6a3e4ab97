namespace Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring
{
    using System.Threading.Tasks;

    /// <summary>
    /// Reports the auto functions status
    /// </summary>
    public interface IHealthMonitoringAutoFunctionsReporter
    {
        #region AutoEucentric
        /// <summary>
        /// Reports the auto eucentric has started
        /// </summary>
        /// <returns>Task</returns>
        Task ReportAutoEucentricStarted();

        /// <summary>
        /// Reports the auto eucentric is paused
        /// </summary>
        /// <returns>Task</returns>
        Task ReportAutoEucentricPaused();

        /// <summary>
        /// Reports the auto eucentric failed
        /// </summary>
        /// <returns>Task</returns>
        Task ReportAutoEucentricFailed();

        /// <summary>
        /// Reports the auto eucentric completed
        /// </summary>
        /// <returns>Task</returns>
        Task ReportAutoEucentricCompleted();

        /// <summary>
        /// Reports the auto eucentric was stopped
        /// </summary>
        /// <returns>Task</returns>
        Task ReportAutoEucentricStopped();
        #endregion

        #region AutoFocus
        /// <summary>
        /// Reports the AutoFocus has started
        /// </summary>
        /// <returns>Task</returns>
        Task ReportAutoFocusStarted();

        /// <summary>
        /// Reports the AutoFocus is paused
        /// </summary>
        /// <returns>Task</returns>
        Task ReportAutoFocusPaused();

        /// <summary>
        /// Reports the AutoFocus failed
        /// </summary>
        /// <returns>Task</returns>
        Task ReportAutoFocusFailed();

        /// <summary>
        /// Reports the AutoFocus completed
        /// </summary>
        /// <returns>Task</returns>
        Task ReportAutoFocusCompleted();

        /// <summary>
        /// Reports the AutoFocus was stopped
        /// </summary>
        /// <returns>Task</returns>
        Task ReportAutoFocusStopped();
        #endregion

        #region OptiStem
        /// <summary>
        /// Reports the OptiStem has started
        /// </summary>
        /// <returns>Task</returns>
        Task ReportOptiStemStarted();

        /// <summary>
        /// Reports the OptiStem is paused
        /// </summary>
        /// <returns>Task</returns>
        Task ReportOptiStemPaused();

        /// <summary>
        /// Reports the OptiStem failed
        /// </summary>
        /// <returns>Task</returns>
        Task ReportOptiStemFailed();

        /// <summary>
        /// Reports the OptiStem completed
        /// </summary>
        /// <returns>Task</returns>
        Task ReportOptiStemCompleted();

        /// <summary>
        /// Reports the OptiStem was stopped
        /// </summary>
        /// <returns>Task</returns>
        Task ReportOptiStemStopped();
        #endregion
    }
}
