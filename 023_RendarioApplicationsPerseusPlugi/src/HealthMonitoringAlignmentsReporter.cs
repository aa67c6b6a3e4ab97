/*
 * Reports the lifecycle of three alignment kinds, global, local and magnification, each to its own
 * long parameter through the proxy held by the base class. Every region follows the same pattern.
 * Started and paused write a single TaskStates code. Failed, completed and stopped write the
 * outcome code and then Idle in sequence, so the parameter settles back at its resting value. The
 * returned Task finishes when the proxy's write or sequence of writes is done, and it is already
 * complete when the proxy is offline.
 */
namespace Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring
{
    using System.Collections.Generic;
    using System.Threading.Tasks;

    /// <summary>
    /// Reports alignment status
    /// </summary>
    public class HealthMonitoringAlignmentsReporter : HealthMonitoringReporterBase, IHealthMonitoringAlignmentsReporter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HealthMonitoringAlignmentsReporter"/> class.
        /// </summary>
        /// <param name="healthMonitoringServiceProxy">The service</param>
        public HealthMonitoringAlignmentsReporter(IHealthMonitoringServiceProxy healthMonitoringServiceProxy) 
            : base(healthMonitoringServiceProxy)
        { 
        }

        #region Global Alignment

        /// <inheritdoc/>
        public Task ReportGlobalAlignmentStarted()
        {
            // Writes Running (3) to GlobalAlignmentState as a single value that stays until the
            // next report.
            return HealthMonitoringServiceProxy.SetLongParameter(MapsHealthMonitoringParameters.GlobalAlignmentState, (int) TaskStates.Running);
        }

        /// <inheritdoc/>
        public Task ReportGlobalAlignmentPaused()
        {
            // Writes Paused (2) as a single value; the parameter stays Paused until another report
            // overwrites it.
            return HealthMonitoringServiceProxy.SetLongParameter(MapsHealthMonitoringParameters.GlobalAlignmentState, (int)TaskStates.Paused);
        }

        /// <inheritdoc/>
        public Task ReportGlobalAlignmentFailed()
        {
            // Writes Terminated (4) then Idle (1), about 100 ms apart, so the failure is visible
            // for that long before the parameter settles at Idle.
            return HealthMonitoringServiceProxy.SetLongParameters(MapsHealthMonitoringParameters.GlobalAlignmentState,
                                                                  new List<int>()
                                                                  {
                                                                      (int) TaskStates.Terminated,
                                                                      (int)TaskStates.Idle
                                                                  });
        }

        /// <inheritdoc/>
        public Task ReportGlobalAlignmentCompleted()
        {
            // Writes Completed (6) then Idle (1); the list order matters because the last value
            // written is what the parameter keeps.
            return HealthMonitoringServiceProxy.SetLongParameters(MapsHealthMonitoringParameters.GlobalAlignmentState,
                                                                  new List<int>()
                                                                  {
                                                                      (int) TaskStates.Completed,
                                                                      (int)TaskStates.Idle
                                                                  });
        }

        /// <inheritdoc/>
        public Task ReportGlobalAlignmentStopped()
        {
            // Writes Stopped (5) then Idle (1), the same two-step sequence used for failure and
            // completion.
            return HealthMonitoringServiceProxy.SetLongParameters(MapsHealthMonitoringParameters.GlobalAlignmentState,
                                                                  new List<int>()
                                                                  {
                                                                      (int) TaskStates.Stopped,
                                                                      (int)TaskStates.Idle
                                                                  });
        }
        #endregion

        #region Local Alignment

        /// <inheritdoc/>
        public Task ReportLocalAlignmentStarted()
        {
            // Local counterpart of the global start report: Running (3) is written once to
            // LocalAlignmentState.
            return HealthMonitoringServiceProxy.SetLongParameter(MapsHealthMonitoringParameters.LocalAlignmentState, (int)TaskStates.Running);
        }

        /// <inheritdoc/>
        public Task ReportLocalAlignmentPaused()
        {
            // Paused (2) is written once to LocalAlignmentState and stays until the next report.
            return HealthMonitoringServiceProxy.SetLongParameter(MapsHealthMonitoringParameters.LocalAlignmentState, (int)TaskStates.Paused);
        }

        /// <inheritdoc/>
        public Task ReportLocalAlignmentFailed()
        {
            // Failure sequence for local alignment: Terminated (4), a 100 ms pause, then Idle (1).
            return HealthMonitoringServiceProxy.SetLongParameters(MapsHealthMonitoringParameters.LocalAlignmentState,
                                                                  new List<int>()
                                                                  {
                                                                      (int)TaskStates.Terminated,
                                                                      (int)TaskStates.Idle
                                                                  });
        }

        /// <inheritdoc/>
        public Task ReportLocalAlignmentCompleted()
        {
            // Completion sequence: Completed (6) then Idle (1), which leaves LocalAlignmentState
            // at the Idle value it starts with in the parameter set.
            return HealthMonitoringServiceProxy.SetLongParameters(MapsHealthMonitoringParameters.LocalAlignmentState,
                                                                  new List<int>()
                                                                  {
                                                                      (int)TaskStates.Completed,
                                                                      (int)TaskStates.Idle
                                                                  });
        }
        /// <inheritdoc/>
        public Task ReportLocalAlignmentStopped()
        {
            // Stop sequence: Stopped (5) then Idle (1) on LocalAlignmentState.
            return HealthMonitoringServiceProxy.SetLongParameters(MapsHealthMonitoringParameters.LocalAlignmentState,
                                                                  new List<int>()
                                                                  {
                                                                      (int)TaskStates.Stopped,
                                                                      (int)TaskStates.Idle
                                                                  });
        }
        #endregion

        #region Magnification Alignment

        /// <inheritdoc/>
        public Task ReportMagnificationAlignmentStarted()
        {
            // Running (3) is written once to MagnificationAlignmentState.
            return HealthMonitoringServiceProxy.SetLongParameter(MapsHealthMonitoringParameters.MagnificationAlignmentState, (int)TaskStates.Running);
        }

        /// <inheritdoc/>
        public Task ReportMagnificationAlignmentPaused()
        {
            // Paused (2) is written once to MagnificationAlignmentState.
            return HealthMonitoringServiceProxy.SetLongParameter(MapsHealthMonitoringParameters.MagnificationAlignmentState, (int)TaskStates.Paused);
        }

        /// <inheritdoc/>
        public Task ReportMagnificationAlignmentFailed()
        {
            // Terminated (4) then Idle (1) on MagnificationAlignmentState; the Task completes only
            // after both writes and their pauses.
            return HealthMonitoringServiceProxy.SetLongParameters(MapsHealthMonitoringParameters.MagnificationAlignmentState,
                                                                  new List<int>()
                                                                  {
                                                                      (int) TaskStates.Terminated,
                                                                      (int) TaskStates.Idle
                                                                  });
        }

        /// <inheritdoc/>
        public Task ReportMagnificationAlignmentCompleted()
        {
            // Completed (6) then Idle (1), so the parameter ends at the same Idle value it starts
            // with in the default parameter set.
            return HealthMonitoringServiceProxy.SetLongParameters(MapsHealthMonitoringParameters.MagnificationAlignmentState,
                                                                  new List<int>()
                                                                  {
                                                                      (int) TaskStates.Completed,
                                                                      (int) TaskStates.Idle
                                                                  });
        }

        /// <inheritdoc/>
        public Task ReportMagnificationAlignmentStopped()
        {
            // Stopped (5) then Idle (1) on MagnificationAlignmentState.
            return HealthMonitoringServiceProxy.SetLongParameters(MapsHealthMonitoringParameters.MagnificationAlignmentState,
                                                                  new List<int>()
                                                                  {
                                                                      (int) TaskStates.Stopped,
                                                                      (int) TaskStates.Idle
                                                                  });
        }
        #endregion
    }
}
