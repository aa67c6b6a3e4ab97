/*
 * Wraps one static health monitoring service behind async setters that the reporter classes use.
 * StartHealthMonitoring must run first: unless offline mode is requested, it creates the service
 * with the "MAPS" name and the MapsHealthMonitoringParameters.ParameterSet defaults, starts it,
 * and marks the static state initialized. Every setter checks the static offline flag at call time
 * and either returns a completed Task or runs the write on the thread pool. The plural setters
 * send their values one after another with a fixed pause between them. The flags and the service
 * are static, so all instances of this proxy share them.
 */
namespace Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    using Rendario.Applications.Common.Logging;
    using Rendario.Applications.Common.Services;

    /// <summary>
    /// Proxy of the health monitoring service
    /// </summary>
    public class HealthMonitoringServiceProxy : IHealthMonitoringServiceProxy
    {
        /// <summary>
        /// Flag to indicate whether the service is initialized
        /// </summary>
        private static bool initialized;

        /// <summary>
        /// Flag to indicate whether the service is off line
        /// </summary>
        private static bool isOffline;

        /// <summary>
        /// Object to lock on
        /// </summary>
        private readonly object instLock = new object();

        /// <summary>
        /// The delay in milliseconds when reporting several states
        /// </summary>
        private const int ServiceMultiStatesReportDelay = 100;

        /// <summary>
        /// Log object for this class
        /// </summary>
        private static ILogMessage Log
        {
            get
            {
                // Builds a new LogMessage on each access, tagged with this type.
                return new LogMessage("HealthMonitoringServiceProxy", typeof(HealthMonitoringServiceProxy));
            }
        }

        /// <summary>
        /// Gets or sets the health monitoring service
        /// </summary>
        private static IHealthMonitoringService HealthMonitoringService { get; set; }

        /// <inheritdoc/>
        public void StartHealthMonitoring(bool offline = false)
        {
            // The offline flag is stored on every call, before any check and even after the
            // service is up. A later call with true turns all setters into no-ops.
            isOffline = offline;
            try
            {
                // Quick exit without taking the lock once the service is running or offline mode
                // is on.
                if (initialized || isOffline)
                {
                    return;
                }
                lock (instLock)
                {
                    // Checked again under the lock, because another caller may have finished
                    // initialization between the first check and acquiring the lock.
                    if (initialized || isOffline)
                    {
                        return;
                    }
                    // Registers under the name "MAPS" with the default int and double parameters
                    // from MapsHealthMonitoringParameters.ParameterSet.
                    HealthMonitoringService = new HealthMonitoringService(
                        "MAPS",
                        MapsHealthMonitoringParameters.ParameterSet);

                    StartHealthMonitoringService();
                    // Set only after the start succeeds, so if construction or start throws, the
                    // flag stays false and a later call tries again.
                    initialized = true;
                }
            }
            catch (Exception e)
            {
                // Start failures are logged and not rethrown, so the caller gets no signal here.
                Log.Developer2.Error(
                    $"Failed to start health monitoring service {e.Message}" +
                    ".");
            }
        }

        /// <inheritdoc/>
        public Task SetDoubleParameter(string key, double value)
        {
            try
            {
                // Offline mode returns a completed Task without touching the service. Otherwise
                // the write runs on the thread pool, and HealthMonitoringService must already have
                // been assigned by StartHealthMonitoring. An exception from the service call
                // faults the returned Task and does not reach the catch below.
                return isOffline
                        ? Task.CompletedTask
                        : Task.Run(
                            () =>
                                HealthMonitoringService.SetDoubleParameter(key, value));
            }
            catch (Exception e)
            {
                // Only failures raised while scheduling the task land here; they are logged and
                // turned into a completed Task.
                Log.Developer2.Error(
                    $"Failed to set double parameter to health monitoring service {e.Message}" +
                    ".");
                return Task.CompletedTask;
            }
        }

        /// <inheritdoc/>
        public Task SetLongParameter(string key, int value)
        {
            try
            {
                // Same pattern as SetDoubleParameter, for an int value; reporters use this for
                // single-state writes such as Running or Paused.
                return isOffline
                        ? Task.CompletedTask
                        : Task.Run(
                            () => HealthMonitoringService.SetLongParameter(key, value));
            }
            catch (Exception e)
            {
                Log.Developer2.Error(
                    $"Failed to set long parameter to health monitoring service {e.Message}" +
                    ".");
                return Task.CompletedTask;
            }
        }

        /// <inheritdoc/>
        public Task SetBoolParameter(string key, bool value)
        {
            try
            {
                return isOffline
                        ? Task.CompletedTask
                        : Task.Run(
                            () => HealthMonitoringService.SetBoolParameter(key, value));
            }
            catch (Exception e)
            {
                Log.Developer2.Error(
                    $"Failed to set bool parameter to health monitoring service {e.Message}" +
                    ".");
                return Task.CompletedTask;
            }
        }

        /// <inheritdoc/>
        public Task SetDoubleParameters(string key, List<double> values)
        {
            try
            {
                // Because the lambda is async, Task.Run returns a task that completes only after
                // the whole loop, pauses included, has run.
                return isOffline
                           ? Task.CompletedTask
                           : Task.Run(
                               async () =>
                                   {
                                       // Values are sent in list order; an empty list completes at
                                       // once with nothing sent.
                                       foreach(var val in values)
                                       {
                                           HealthMonitoringService.SetDoubleParameter(key, val);
                                           // Waits 100 ms after every value, including the last.
                                           await Task.Delay(ServiceMultiStatesReportDelay);
                                       }
                                   });
            }
            catch (Exception e)
            {
                Log.Developer2.Error(
                                     $"Failed to set double parameters to health monitoring service {e.Message}" +
                                     ".");
                return Task.CompletedTask;
            }
        }

        /// <inheritdoc/>
        public Task SetLongParameters(string key, List<int> values)
        {
            try
            {
                // Reporters pass an outcome code followed by Idle, so the list order decides where
                // the parameter ends up.
                return isOffline
                           ? Task.CompletedTask
                           : Task.Run(
                               async () =>
                                   {
                                       foreach(var val in values)
                                       {
                                           // For a failure report of {4, 1} this sets 4, waits 100
                                           // ms, sets 1, waits 100 ms, and then completes about
                                           // 200 ms after it started.
                                           HealthMonitoringService.SetLongParameter(key, val);
                                           // The pause keeps each value in place for about 100 ms
                                           // before the next write replaces it.
                                           await Task.Delay(ServiceMultiStatesReportDelay);
                                       }
                                   });
            }
            catch (Exception e)
            {
                Log.Developer2.Error(
                                     $"Failed to set long parameters to health monitoring service {e.Message}" +
                                     ".");
                return Task.CompletedTask;
            }
        }

        /// <summary>
        /// Starts the health monitoring service.
        /// </summary>
        private static void StartHealthMonitoringService()
        {
            Log.Developer2.Information("Starting health monitoring");
            // Called only from inside the lock in StartHealthMonitoring, after
            // HealthMonitoringService has been assigned.
            HealthMonitoringService.StartHealthMonitoring();
            Log.Developer2.Information("Health monitoring started");
        }
    }
}
