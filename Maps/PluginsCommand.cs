/*
 * Prints the plugin state of the current host. It lists the skipped assemblies first, then each
 * plugin with its version and guid, followed either by its initialisation error or by its active
 * flag, services, workflows and dependencies. After the plugins come the microscope manager's
 * connection state, when that service exists, and counts of the registered user-interface items.
 * The exit code is 1 when any plugin failed to initialise and 0 otherwise, including when there
 * are no plugins at all.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Workflow;
using Rendario.Applications.Perseus.Plugin.TEM.Manager;

namespace Maps
{
    /// <summary>
    /// <c>Maps plugins</c>: lists the plugins the start composed, in the order they were
    /// initialized, with their services and workflows.
    /// </summary>
    internal static class PluginsCommand
    {
        public static int Run(string[] args)
        {
            if (args.Length != 0)
            {
                throw new ArgumentException("plugins takes no arguments.");
            }

            Host host = Host.Current;
            foreach (string skipped in host.SkippedAssemblies)
            {
                Console.WriteLine($"skipped {skipped}");
            }
            // With no plugins, the command prints where they were looked for and succeeds.
            if (host.Plugins.Count == 0)
            {
                Console.WriteLine($"No plugin assembly beside Maps.exe ({AppDomain.CurrentDomain.BaseDirectory}).");
                return 0;
            }

            foreach (Host.Plugin plugin in host.Plugins)
            {
                // The B format prints the guid in braces.
                Console.WriteLine($"{plugin.Factory.DisplayName} {plugin.Factory.Version} {plugin.Factory.PluginGuid:B}");
                // A plugin that did not initialise shows only its error; its services and
                // workflows are not queried.
                if (!plugin.Initialized)
                {
                    Console.WriteLine($"  not initialized: {plugin.Error}");
                    continue;
                }
                Console.WriteLine($"  active: {(plugin.Factory.Active ? "yes" : "no")}");
                Console.WriteLine($"  services: {Names(plugin.Factory.GetServices<object>())}");
                // Only factories that are workflow factories are asked for workflows; any other
                // factory shows none.
                IEnumerable<IWorkflow> workflows = (plugin.Factory as IWorkflowFactory)?.GetWorkflows() ?? Enumerable.Empty<IWorkflow>();
                Console.WriteLine($"  workflows: {Names(workflows)}");
                if (plugin.Factory is IPluginDependencies dependencies)
                {
                    // Each dependency guid is checked against all composed plugins, including
                    // those that did not initialise.
                    Console.WriteLine("  depends on: " + string.Join(", ", dependencies.PluginDependencies.Select(guid =>
                        $"{guid:B} ({(host.Plugins.Any(p => p.Factory.PluginGuid == guid) ? "present" : "not present")})")));
                }
            }

            // The connection line is printed only when the host returns a manager.
            ITemMicroscopeManager temMicroscopeManager = host.GetService<ITemMicroscopeManager>();
            if (temMicroscopeManager != null)
            {
                Console.WriteLine($"TEM microscope manager: {(temMicroscopeManager.IsConnected ? "connected" : "not connected")}");
            }
            HostRegistrations registrations = host.Registrations;
            // The handler count is taken over the union of both dictionaries' keys, so a plugin
            // with both create and copy handlers counts once.
            Console.WriteLine($"user interface: {registrations.Controls.Count} controls, {registrations.Actions.Count} actions, " +
                $"{registrations.MenuAddons.Count} menu entries, {registrations.Views.Count} views, " +
                $"tile layer handlers of {registrations.CreateHandlers.Keys.Union(registrations.CopyHandlers.Keys).Count()} plugins");
            return host.Plugins.All(plugin => plugin.Initialized) ? 0 : 1;
        }

        private static string Names<T>(IEnumerable<T> items)
        {
            // Items are shown by their runtime type names, and an empty sequence prints as none.
            string names = string.Join(", ", items.Select(item => item.GetType().Name));
            return names.Length == 0 ? "none" : names;
        }
    }
}
