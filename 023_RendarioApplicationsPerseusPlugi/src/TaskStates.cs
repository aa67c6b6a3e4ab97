/*
 * Integer codes for task parameters; outcomes are followed by Idle, the resting value.
 */
namespace Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring
{
    /// <summary>
    /// Task states
    /// </summary>
    enum TaskStates
    {
        Idle = 1,
        Paused = 2,
        Running = 3,
        Terminated = 4,
        Stopped = 5,
        Completed = 6
    }
}
