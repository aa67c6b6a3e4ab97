namespace Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring
{
    using System.Collections.Generic;
    using System.Threading.Tasks;

    /// <summary>
    /// Health monitoring service proxy
    /// </summary>
    public interface IHealthMonitoringServiceProxy
    {
        /// <summary>
        /// Starts health monitoring.
        /// </summary>
        /// <param name="offline">True for module testing</param>
        void StartHealthMonitoring(bool offline = false);

        /// <summary>
        /// Sets the double parameter
        /// </summary>
        /// <param name="key">The key</param>
        /// <param name="value">The value</param>
        /// <returns>Task</returns>
        Task SetDoubleParameter(string key, double value);

        /// <summary>
        /// Sets the long parameter
        /// </summary>
        /// <param name="key">The key</param>
        /// <param name="value">The value</param>
        /// <returns>Task</returns>
        Task SetLongParameter(string key, int value);

        /// <summary>
        /// Sets the bool parameter
        /// </summary>
        /// <param name="key">The key</param>
        /// <param name="value">The value</param>
        /// <returns>Task</returns>
        Task SetBoolParameter(string key, bool value);

        /// <summary>
        /// Sets the long parameters values.
        /// </summary>
        /// <param name="key">The key</param>
        /// <param name="values">The values</param>
        /// <returns>Task</returns>
        Task SetLongParameters(string key, List<int> values);

        /// <summary>
        /// Sets the double parameters values.
        /// </summary>
        /// <param name="key">The key</param>
        /// <param name="values">The values</param>
        /// <returns>Task</returns>
        Task SetDoubleParameters(string key, List<double> values);
    }
}
