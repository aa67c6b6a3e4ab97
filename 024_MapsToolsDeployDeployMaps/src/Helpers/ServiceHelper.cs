/*
 * Starts or stops a Windows service by name, reports each step through a caller-supplied log
 * callback, and returns a three-state result instead of throwing. Both operations find the service
 * by enumerating all installed services. Each acts only when the current status calls for it and
 * waits up to 30 seconds for the target state. Failures during the action or the wait are caught,
 * logged and mapped to a status value.
 */
using System;
using System.Linq;
using System.ServiceProcess;

namespace Maps.Tools.Deploy.DeployMaps.Helpers
{
    public static class ServiceHelper
    {
        /// <summary>
        /// Any status other than Stopped, such as StartPending or Paused, counts as already
        /// running, so the method returns Started without doing anything.
        /// </summary>
        public static ServiceStatus Start(string serviceName, Action<string> writeLog)
        {
            if (TryGetServiceByName(serviceName, out var serviceController))
            {
                if (serviceController.Status == ServiceControllerStatus.Stopped)
                {
                    writeLog($"Starting {serviceName}");
                    try
                    {
                        serviceController.Start();
                        // WaitForStatus throws on timeout. A service that needs longer than 30
                        // seconds therefore lands in the catch and is reported as Stopped, even if
                        // it finishes starting later.
                        serviceController.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));
                        writeLog($"{serviceName} service status is now set to {serviceController.Status}.");
                        return ServiceStatus.Started;
                    }
                    catch (Exception)
                    {
                        writeLog($"Failed to start {serviceName}.");
                        return ServiceStatus.Stopped;
                    }
                }
                else
                {
                    writeLog($"{serviceName} already running.");
                    return ServiceStatus.Started;
                }
            }
            else
            {
                writeLog($"{serviceName} does not exist on the system.");
                return ServiceStatus.NotFound;
            }
        }

        /// <summary>
        /// Compares ServiceName exactly and case-sensitively; display names are not checked. When
        /// nothing matches, it returns false with a null controller.
        /// </summary>
        public static bool TryGetServiceByName(string serviceName, out ServiceController serviceController)
        {
            var services = ServiceController.GetServices();
            serviceController = services.FirstOrDefault(s => s.ServiceName == serviceName);
            return serviceController != null;
        }

        public static ServiceStatus Stop(string serviceName, Action<string> writeLog)
        {
            if (TryGetServiceByName(serviceName, out var serviceController))
            {
                // Any state other than Stopped, including pending ones, triggers a stop request.
                if (serviceController.Status != ServiceControllerStatus.Stopped)
                {
                    writeLog($"Stopping {serviceName}");
                    try
                    {
                        serviceController.Stop();
                        serviceController.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30));
                        writeLog($"{serviceName} service status is now set to {serviceController.Status}.");
                        return ServiceStatus.Stopped;
                    }
                    catch (Exception)
                    {
                        writeLog($"Failed to stop {serviceName}.");
                        // After a failed stop, a service that is still running or start-pending is
                        // reported as Started; every other state maps to Stopped.
                        return serviceController.Status == ServiceControllerStatus.Running || serviceController.Status == ServiceControllerStatus.StartPending ? ServiceStatus.Started : ServiceStatus.Stopped;
                    }
                }
                else
                {
                    writeLog($"{serviceName} already stopped.");
                    return ServiceStatus.Stopped;
                }
            }
            else
            {
                writeLog($"{serviceName} does not exist on the system.");
                return ServiceStatus.NotFound;
            }
        }

        /// <summary>
        /// NotFound means no installed service has that name. The other two values describe the
        /// state the helper last saw the service in.
        /// </summary>
        public enum ServiceStatus
        {
            NotFound,
            Stopped,
            Started
        }
    }
}
