/*
 * Reports connection health as one of three statuses along with a hint text, and each of the two
 * raises its own change event.
 */
using System;

namespace Maps.Analytics.Velox.Interface.HealthCheck
{
    public enum HealthStatus
    {
        Connected,

        Error,

        ApplicationNotRunning
    }

    public interface IHealthCheck
    {
        HealthStatus Status { get; }
        event EventHandler StatusChanged;

        String Hint { get; }
        event EventHandler HintChanged;
    }
}
