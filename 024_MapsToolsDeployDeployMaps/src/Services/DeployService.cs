using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Maps.Tools.Deploy.DeployMaps.Services
{
    /// <summary>
    /// Deploys Maps' configuration into an install folder: writes the configuration files that the chosen microscopes
    /// and options select. Each is an application configuration file; DeployMaps sets the appSettings of the
    /// selection in it and keeps the rest of an existing file.
    /// <list type="bullet">
    /// <item>Maps.exe.config, always: <c>Licensing.OfflineViewer</c> for the offline viewer (the licence service takes
    /// any value as the viewer, so the key is removed otherwise), <c>ActivateFlexNetProvider</c> (licensing),
    /// <c>HealthMonitoring</c>, <c>IQM</c>.</item>
    /// <item>Omp.config, for a TEM: <c>Simulation</c> (the offline instrument).</item>
    /// <item>Maps.Plugin.Aldalix.Manager.dll.config, for an Aldalix: <c>Online</c>, <c>HolderDefinitionsFolderPath</c>.</item>
    /// <item>Common.SAL.MicroscopeSettings.config, for a SEM: <c>MicroscopeServerAddress</c> (localhost when none is
    /// given), <c>Simulation</c>.</item>
    /// </list>
    /// With <c>overwrite</c> false a setting that an existing file already holds is kept.
    /// </summary>
    public class DeployService
    {
        public const string MapsConfigFileName = "Maps.exe.config";
        public const string OmpConfigFileName = "Omp.config";
        public const string AldalixConfigFileName = "Maps.Plugin.Aldalix.Manager.dll.config";
        public const string MicroscopeSettingsFileName = "Common.SAL.MicroscopeSettings.config";

        private Action<string> writeLog = _ => { };

        public void Init(Action<string> writeLog)
        {
            this.writeLog = writeLog;
        }

        public void DeployMaps(string installDir, string microscopeServerAddress, bool tem, bool aldalix, bool offlineViewer,
            bool temSimulation, bool semSimulation, bool sem, bool healthMonitoring, bool iqm, bool licensing, bool overwrite)
        {
            writeLog($"Deploying the Maps configuration to {installDir} (TEM: {tem}, Aldalix: {aldalix}, SEM: {sem}, offline viewer: {offlineViewer}).");

            WriteSettings(Path.Combine(installDir, MapsConfigFileName), overwrite, new Dictionary<string, string>
            {
                ["Licensing.OfflineViewer"] = offlineViewer ? "true" : null,
                ["ActivateFlexNetProvider"] = Format(licensing),
                ["HealthMonitoring"] = Format(healthMonitoring),
                ["IQM"] = Format(iqm),
            });

            if (tem)
            {
                WriteSettings(Path.Combine(installDir, OmpConfigFileName), overwrite, new Dictionary<string, string>
                {
                    ["Simulation"] = Format(temSimulation),
                });
            }

            if (aldalix)
            {
                WriteSettings(Path.Combine(installDir, AldalixConfigFileName), overwrite, new Dictionary<string, string>
                {
                    ["Online"] = "true",
                    ["HolderDefinitionsFolderPath"] = "AldalixHolders",
                });
            }

            if (sem)
            {
                WriteSettings(Path.Combine(installDir, MicroscopeSettingsFileName), overwrite, new Dictionary<string, string>
                {
                    ["MicroscopeServerAddress"] = string.IsNullOrEmpty(microscopeServerAddress) ? "localhost" : microscopeServerAddress,
                    ["Simulation"] = Format(semSimulation),
                });
            }

            writeLog("Maps configuration deployed.");
        }

        private static string Format(bool value)
        {
            return value ? "true" : "false";
        }

        // A null value removes the setting.
        private void WriteSettings(string path, bool overwrite, IDictionary<string, string> settings)
        {
            var exists = File.Exists(path);
            var document = exists ? XDocument.Load(path) : new XDocument(new XElement("configuration"));
            var appSettings = document.Root.Element("appSettings");
            if (appSettings == null)
            {
                appSettings = new XElement("appSettings");
                document.Root.Add(appSettings);
            }

            foreach (var setting in settings)
            {
                var element = appSettings.Elements("add").FirstOrDefault(e => (string)e.Attribute("key") == setting.Key);
                if (element != null && !overwrite)
                {
                    writeLog($"{Path.GetFileName(path)}: keeping {setting.Key} = {(string)element.Attribute("value")}");
                    continue;
                }

                if (setting.Value == null)
                {
                    element?.Remove();
                    if (element != null)
                    {
                        writeLog($"{Path.GetFileName(path)}: removed {setting.Key}");
                    }
                    continue;
                }

                if (element == null)
                {
                    element = new XElement("add", new XAttribute("key", setting.Key));
                    appSettings.Add(element);
                }
                element.SetAttributeValue("value", setting.Value);
                writeLog($"{Path.GetFileName(path)}: {setting.Key} = {setting.Value}");
            }

            if (exists)
            {
                File.SetAttributes(path, FileAttributes.Normal);
            }
            document.Save(path);
            writeLog($"{(exists ? "Updated" : "Created")} {path}.");
        }
    }
}
