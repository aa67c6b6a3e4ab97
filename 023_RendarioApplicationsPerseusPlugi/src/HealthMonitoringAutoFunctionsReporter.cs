/*
 * Reports the lifecycle of three automatic functions, AutoEucentric, AutoFocus and OptiStem, each
 * to its own long parameter through the proxy held by the base class. Each region has the same
 * five reports. Started and paused are single writes. Failed, completed and stopped write the
 * outcome code and then Idle, sent in order with a pause between them, so each parameter returns
 * to the Idle value it starts with in the parameter set. Callers that await the Task wait for the
 * whole sequence to finish.
 */
namespace Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring
{
    using System.Collections.Generic;
    using System.Threading.Tasks;

    /// <summary>
    /// Reports auto functions status
    /// </summary>
    public class HealthMonitoringAutoFunctionsReporter : HealthMonitoringReporterBase, IHealthMonitoringAutoFunctionsReporter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HealthMonitoringAutoFunctionsReporter"/> class.
        /// </summary>
        /// <param name="healthMonitoringServiceProxy">The service</param>
        public HealthMonitoringAutoFunctionsReporter(IHealthMonitoringServiceProxy healthMonitoringServiceProxy) 
            : base(healthMonitoringServiceProxy)
        {
        }

        #region AutoEucentric

        /// <inheritdoc/>
        public Task ReportAutoEucentricStarted()
        {
            // Writes Running (3) to AutoEucentricState as one value, which stays until the next
            // report.
            return HealthMonitoringServiceProxy.SetLongParameter(MapsHealthMonitoringParameters.AutoEucentricState, (int)TaskStates.Running);
        }

        /// <inheritdoc/>
        public Task ReportAutoEucentricPaused()
        {
            // Writes Paused (2) to AutoEucentricState as one value.
            return HealthMonitoringServiceProxy.SetLongParameter(MapsHealthMonitoringParameters.AutoEucentricState, (int) TaskStates.Paused);
        }

        /// <inheritdoc/>
        public Task ReportAutoEucentricFailed()
        {
            // Failure: Terminated (4) first, then Idle (1) about 100 ms later.
            return HealthMonitoringServiceProxy.SetLongParameters(MapsHealthMonitoringParameters.AutoEucentricState,
                                                                  new List<int>()
                                                                  {
                                                                      (int) TaskStates.Terminated,
                                                                      (int) TaskStates.Idle
                                                                  });
        }

        /// <inheritdoc/>
        public Task ReportAutoEucentricCompleted()
        {
            // Completion: Completed (6) then Idle (1). Reversing the list would leave the
            // parameter at Completed.
            return HealthMonitoringServiceProxy.SetLongParameters(MapsHealthMonitoringParameters.AutoEucentricState,
                                                                  new List<int>()
                                                                  {
                                                                      (int) TaskStates.Completed,
                                                                      (int) TaskStates.Idle
                                                                  });
        }

        /// <inheritdoc/>
        public Task ReportAutoEucentricStopped()
        {
            // Stop: Stopped (5) then Idle (1) on AutoEucentricState.
            return HealthMonitoringServiceProxy.SetLongParameters(MapsHealthMonitoringParameters.AutoEucentricState,
                                                                  new List<int>()
                                                                  {
                                                                      (int) TaskStates.Stopped,
                                                                      (int) TaskStates.Idle
                                                                  });
        }
        #endregion

        #region AutoFocus

        /// <inheritdoc/>
        public Task ReportAutoFocusStarted()
        {
            // Running (3) is written once to AutoFocusState.
            return HealthMonitoringServiceProxy.SetLongParameter(MapsHealthMonitoringParameters.AutoFocusState, (int)TaskStates.Running);
        }

        /// <inheritdoc/>
        public Task ReportAutoFocusPaused()
        {
            return HealthMonitoringServiceProxy.SetLongParameter(MapsHealthMonitoringParameters.AutoFocusState, (int)TaskStates.Paused);
        }

        /// <inheritdoc/>
        public Task ReportAutoFocusFailed()
        {
            // Terminated (4) then Idle (1) on AutoFocusState; the returned Task completes roughly
            // 200 ms after the writes begin.
            return HealthMonitoringServiceProxy.SetLongParameters(MapsHealthMonitoringParameters.AutoFocusState,
                                                                  new List<int>()
                                                                  {
                                                                      (int) TaskStates.Terminated,
                                                                      (int) TaskStates.Idle
                                                                  });
        }

        /// <inheritdoc/>
        public Task ReportAutoFocusCompleted()
        {
            // Completed (6) then Idle (1) on AutoFocusState.
            return HealthMonitoringServiceProxy.SetLongParameters(MapsHealthMonitoringParameters.AutoFocusState,
                                                                  new List<int>()
                                                                  {
                                                                      (int) TaskStates.Completed,
                                                                      (int) TaskStates.Idle
                                                                  });
        }

        /// <inheritdoc/>
        public Task ReportAutoFocusStopped()
        {
            // Stopped (5) then Idle (1) on AutoFocusState.
            return HealthMonitoringServiceProxy.SetLongParameters(MapsHealthMonitoringParameters.AutoFocusState,
                                                                  new List<int>()
                                                                  {
                                                                      (int) TaskStates.Stopped,
                                                                      (int) TaskStates.Idle
                                                                  });
        }
        #endregion

        #region OptiStem

        /// <inheritdoc/>
        public Task ReportOptiStemStarted()
        {
            // Running (3) is written once to OptiStemState.
            return HealthMonitoringServiceProxy.SetLongParameter(MapsHealthMonitoringParameters.OptiStemState, (int)TaskStates.Running);
        }

        /// <inheritdoc/>
        public Task ReportOptiStemPaused()
        {
            // Paused (2) is written once to OptiStemState.
            return HealthMonitoringServiceProxy.SetLongParameter(MapsHealthMonitoringParameters.OptiStemState, (int)TaskStates.Paused);
        }

        /// <inheritdoc/>
        public Task ReportOptiStemFailed()
        {
            // Terminated (4) then Idle (1) on OptiStemState.
            return HealthMonitoringServiceProxy.SetLongParameters(MapsHealthMonitoringParameters.OptiStemState,
                                                                  new List<int>()
                                                                  {
                                                                      (int) TaskStates.Terminated,
                                                                      (int) TaskStates.Idle
                                                                  });
        }

        /// <inheritdoc/>
        public Task ReportOptiStemCompleted()
        {
            // Completed (6) then Idle (1) on OptiStemState.
            return HealthMonitoringServiceProxy.SetLongParameters(MapsHealthMonitoringParameters.OptiStemState,
                                                                  new List<int>()
                                                                  {
                                                                      (int) TaskStates.Completed,
                                                                      (int) TaskStates.Idle
                                                                  });
        }

        /// <inheritdoc/>
        public Task ReportOptiStemStopped()
        {
            // Stopped (5) then Idle (1) on OptiStemState.
            return HealthMonitoringServiceProxy.SetLongParameters(MapsHealthMonitoringParameters.OptiStemState,
                                                                  new List<int>()
                                                                  {
                                                                      (int) TaskStates.Stopped,
                                                                      (int) TaskStates.Idle
                                                                  });
        }
        #endregion
    }
}
