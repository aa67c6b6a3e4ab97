using System.Configuration;

namespace Rendario.Applications.Common.Omp.Interface.Simulation
{
    /// <summary>
    /// Whether the application runs in its own simulation (app setting "SimulationMode" = true), where
    /// the instrument layer simulates devices the server cannot (the autoloader).
    /// </summary>
    public static class SimulationMode
    {
        public const string SettingKey = "SimulationMode";

        public static bool IsApplicationInSimulation()
        {
            return bool.TryParse(ConfigurationManager.AppSettings[SettingKey], out bool simulation) && simulation;
        }
    }
}
