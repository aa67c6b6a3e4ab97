// Stands in for the client contract of the instrument's health-monitoring service, which 023
// (Rendario.Applications.Perseus.Plugin.TEM.HealthMonitoring) publishes to; see HealthMonitoringService.cs.
namespace Rendario.Applications.Common.Services
{
    /// <summary>
    /// A publisher of the health-monitoring service: started once, then each parameter of its set
    /// is given new values.
    /// </summary>
    public interface IHealthMonitoringService
    {
        void StartHealthMonitoring();

        void SetDoubleParameter(string key, double value);

        /// <summary>
        /// The service's long parameters are declared as Int32 in the parameter set.
        /// </summary>
        void SetLongParameter(string key, int value);

        void SetBoolParameter(string key, bool value);
    }
}
