using System;
using System.Globalization;
using System.IO;
using Maps.Plugins.Interfaces.Services;
using MapsPlugin.XPS.Manager;

namespace Maps
{
    /// <summary>
    /// <c>Maps xps-settings &lt;project-guid&gt; [Point|Area|Line]</c>: the XPS plugin's chart settings from its
    /// .dll.config, then its project settings through XpsProjectSettingsHolder over the host's configuration
    /// provider: the project is opened, its settings read (stored ones or the defaults) and, when an export type
    /// is given, changed, which stores them in the project; they are then read back from the provider.
    /// </summary>
    internal static class XpsSettingsCommand
    {
        public static int Run(string[] args)
        {
            if (args.Length < 1 || args.Length > 2 || !Guid.TryParse(args[0], out Guid projectGuid))
            {
                throw new ArgumentException("xps-settings needs <project-guid> and may take an export type.");
            }
            LayerExportType exportType = LayerExportType.Point;
            if (args.Length == 2 && (!Enum.TryParse(args[1], true, out exportType) || !Enum.IsDefined(typeof(LayerExportType), exportType)))
            {
                throw new ArgumentException($"'{args[1]}' is not an export type: Point, Area or Line.");
            }

            Console.WriteLine($"ChartBackgroundColor: {XpsSettings.ChartBackgroundColor}");
            Console.WriteLine($"ChartMinLightness: {XpsSettings.ChartMinLightness.ToString(CultureInfo.InvariantCulture)}");

            var applicationService = (HostApplicationService)Host.Current.GetService<IApplicationService>();
            var configurationProvider = Host.Current.GetService<IConfigurationProvider>();
            var holder = new XpsProjectSettingsHolder(applicationService, configurationProvider);
            applicationService.OpenProject(projectGuid);

            string file = Path.Combine(applicationService.ProjectFolder, PluginGuidHolder.Guid + ".xml");
            Console.WriteLine($"project {projectGuid}: {(File.Exists(file) ? "settings stored in " + file : "no settings stored")}");
            XpsProjectSettings settings = holder.ProjectSettings;
            Console.WriteLine($"layer export type: {settings.LayerExportType}");
            if (args.Length == 2)
            {
                if (settings.LayerExportType == exportType)
                {
                    Console.WriteLine($"layer export type already {exportType}: nothing stored");
                }
                else
                {
                    settings.LayerExportType = exportType;
                    XpsProjectSettings stored = configurationProvider.GetProjectData<XpsProjectSettings>(PluginGuidHolder.Guid);
                    Console.WriteLine($"layer export type set to {exportType}; stored in {file}, read back: {stored?.LayerExportType.ToString() ?? "nothing"}");
                }
            }
            return 0;
        }
    }
}
