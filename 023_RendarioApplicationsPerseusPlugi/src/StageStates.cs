namespace Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring
{
    /// <summary>
    /// Stage states
    /// </summary>
    enum StageStates
    {
        /// <summary>
        /// These values are sent to the service as is, so they must stay fixed.
        /// </summary>
        Idle = 1,
        Moving = 2
    }
}
