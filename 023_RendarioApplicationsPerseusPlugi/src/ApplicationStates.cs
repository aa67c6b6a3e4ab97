/*
 * Integer codes for the application state, sent as a long parameter.
 */
namespace Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring
{
    /// <summary>
    /// Application states
    /// </summary>
    enum ApplicationStates
    {
        Started = 1,
        Stopped = 2,
        Terminated = 3
    }
}
