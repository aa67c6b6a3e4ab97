using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Reflection;
using Maps.Common.Services;
using Maps.Plugins.Interfaces;

namespace Maps
{
    /// <summary>
    /// The start's host part: composes the plugins (MEF exports of IPluginFactory) from the
    /// assemblies beside Maps.exe, initializes them in dependency order with the host's service
    /// locator, raises IApplicationService.Started and closes them at exit. The locator serves the
    /// host's console services first, then the services of the initialized plugins.
    /// </summary>
    public sealed class Host : IServiceLocator
    {
        /// <summary>
        /// One composed plugin; Error says why it is not initialized, or is null.
        /// </summary>
        public sealed class Plugin
        {
            public IPluginFactory Factory;
            public bool Initialized;
            public string Error;
        }

        private readonly List<object> services = new List<object>();
        private readonly List<Plugin> plugins = new List<Plugin>();
        private readonly HostApplicationService applicationService;

        /// <summary>
        /// The host of this run, set by Start.
        /// </summary>
        public static Host Current { get; private set; }

        public Host(HostOptions options)
        {
            Options = options;
            Directory.CreateDirectory(options.DataFolder);
            applicationService = new HostApplicationService(options.DataFolder);
            var dialogService = new HostDialogService(options.Answer);
            Registrations = new HostRegistrations();
            services.Add(applicationService);
            services.Add(new HostConfigurationProvider(options.DataFolder, applicationService));
            services.Add(new HostDispatcherService());
            services.Add(dialogService);
            services.Add(new HostImageDataService(options.DataFolder));
            services.Add(new HostLayersManagerService(options.DataFolder));
            services.Add(new HostDataStorageService(options.DataFolder));
            services.Add(new HostSystemLockService());
            services.Add(new HostLayerLockService());
            services.Add(new HostSelectionService());
            services.Add(new HostNotificationPopupService());
            services.Add(Registrations);
            services.Add(new EventAggregator());
            services.Add(HostTemMicroscope.CreateManager());
            MapsServices.SetServiceResolver(GetService);
        }

        internal HostRegistrations Registrations { get; }

        /// <summary>
        /// The start's options of this run.
        /// </summary>
        public HostOptions Options { get; }

        /// <summary>
        /// The composed plugins in the order they were initialized.
        /// </summary>
        public IReadOnlyList<Plugin> Plugins => plugins;

        /// <summary>
        /// Assemblies that build on the plugin contract but could not be read, with the reason.
        /// </summary>
        public List<string> SkippedAssemblies { get; } = new List<string>();

        /// <summary>
        /// Takes the start's options out of args, composes and initializes the plugins beside
        /// Maps.exe and returns the remaining arguments. services are other parts' services that
        /// the plugins get besides the host's own, e.g. the licence service.
        /// </summary>
        public static string[] Start(string[] args, params object[] services)
        {
            HostOptions options = HostOptions.Parse(args, out string[] rest);
            Current = new Host(options);
            Current.services.AddRange(services);
            Current.Compose(AppDomain.CurrentDomain.BaseDirectory);
            Current.InitializePlugins();
            return rest;
        }

        /// <summary>
        /// Closes the plugins of the current host at exit.
        /// </summary>
        public static void Stop()
        {
            Current?.Close();
            Current = null;
        }

        /// <summary>
        /// Finds the IPluginFactory exports of the assemblies in the folder that reference the
        /// plugin contract. An assembly whose types cannot all be loaded contributes the ones
        /// that can.
        /// </summary>
        public void Compose(string folder)
        {
            string contract = typeof(IPluginFactory).Assembly.GetName().Name;
            var catalog = new AggregateCatalog();
            foreach (string file in Directory.GetFiles(folder, "*.dll").OrderBy(f => f, StringComparer.OrdinalIgnoreCase))
            {
                Assembly assembly;
                try
                {
                    assembly = Assembly.LoadFrom(file);
                }
                catch (Exception ex) when (ex is BadImageFormatException || ex is FileLoadException)
                {
                    continue;
                }
                if (!assembly.GetReferencedAssemblies().Any(reference => reference.Name == contract))
                {
                    continue;
                }
                // An assembly built on assemblies that cannot be loaded here (under Mono, WPF's) cannot
                // be composed: MEF fails on its types. One with MEF exports is named.
                string missing = assembly.GetReferencedAssemblies().Select(CannotLoad).FirstOrDefault(name => name != null);
                if (missing != null)
                {
                    if (assembly.GetReferencedAssemblies().Any(reference => reference.Name == typeof(ExportAttribute).Assembly.GetName().Name))
                    {
                        SkippedAssemblies.Add($"{Path.GetFileName(file)}: needs {missing}, which cannot be loaded");
                    }
                    continue;
                }

                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    types = ex.Types.Where(type => type != null).ToArray();
                    SkippedAssemblies.Add($"{Path.GetFileName(file)}: some types not loaded ({ex.LoaderExceptions.FirstOrDefault()?.Message})");
                }
                // Only the plugin factories are composed: MEF reads every member of a type, and other
                // types may name types this runtime lacks (WPF's, under Mono), which stops the composition.
                var unloadable = new List<string>();
                catalog.Catalogs.Add(new TypeCatalog(types.Where(type => IsPluginFactory(type, unloadable)).ToList()));
                if (unloadable.Count > 0)
                {
                    SkippedAssemblies.Add($"{Path.GetFileName(file)}: {string.Join(", ", unloadable)} not loaded (their fields use types this runtime lacks)");
                }
            }

            var container = new CompositionContainer(catalog);
            foreach (Lazy<IPluginFactory> export in container.GetExports<IPluginFactory>())
            {
                try
                {
                    plugins.Add(new Plugin { Factory = export.Value });
                }
                catch (Exception ex) when (ex is CompositionException || ex is CompositionContractMismatchException)
                {
                    SkippedAssemblies.Add($"a plugin could not be created: {ex.Message}");
                }
            }
        }

        /// <summary>
        /// Puts every plugin after the plugins it depends on (IPluginDependencies; GUIDs of
        /// plugins that are not present are ignored), initializes them in that order and then
        /// raises Started. A plugin whose Initialize throws keeps the error and is left out.
        /// </summary>
        public void InitializePlugins()
        {
            List<Plugin> ordered = OrderByDependencies(plugins);
            plugins.Clear();
            plugins.AddRange(ordered);

            foreach (Plugin plugin in plugins)
            {
                try
                {
                    plugin.Factory.Initialize(this);
                    plugin.Initialized = true;
                }
                catch (Exception ex)
                {
                    plugin.Error = $"{ex.GetType().Name}: {ex.Message}";
                }
            }

            applicationService.OnStarted();
        }

        /// <summary>
        /// Closes the initialized plugins, the last initialized first.
        /// </summary>
        public void Close()
        {
            foreach (Plugin plugin in plugins.Where(p => p.Initialized).Reverse())
            {
                try
                {
                    plugin.Factory.Close();
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine($"{plugin.Factory.DisplayName} did not close: {ex.Message}");
                }
                plugin.Initialized = false;
            }
        }

        public T GetService<T>() where T : class
        {
            return GetService(typeof(T)) as T
                ?? plugins.Where(p => p.Initialized).Select(p => p.Factory.GetService<T>()).FirstOrDefault(service => service != null);
        }

        public IEnumerable<T> GetServices<T>() where T : class
        {
            return services.OfType<T>()
                .Concat(plugins.Where(p => p.Initialized).SelectMany(p => p.Factory.GetServices<T>()))
                .ToList();
        }

        /// <summary>
        /// The host's own service of the type, or null; MapsServices looks up through this.
        /// </summary>
        private object GetService(Type type)
        {
            return services.FirstOrDefault(type.IsInstanceOfType);
        }

        private static bool IsPluginFactory(Type type, List<string> unloadable)
        {
            try
            {
                return typeof(IPluginFactory).IsAssignableFrom(type);
            }
            catch (TypeLoadException)
            {
                unloadable.Add(type.Name);
                return false;
            }
        }

        private static string CannotLoad(AssemblyName reference)
        {
            try
            {
                Assembly.Load(reference);
                return null;
            }
            catch (FileNotFoundException)
            {
                return reference.Name;
            }
        }

        private static List<Plugin> OrderByDependencies(List<Plugin> composed)
        {
            var byGuid = new Dictionary<Guid, Plugin>();
            foreach (Plugin plugin in composed)
            {
                byGuid[plugin.Factory.PluginGuid] = plugin;
            }

            var ordered = new List<Plugin>();
            var visited = new HashSet<Plugin>();

            void Visit(Plugin plugin)
            {
                // A plugin is marked before its dependencies are visited, so a cycle ends here.
                if (!visited.Add(plugin))
                {
                    return;
                }
                if (plugin.Factory is IPluginDependencies dependencies)
                {
                    foreach (Guid guid in dependencies.InitializationDependencies.Concat(dependencies.PluginDependencies))
                    {
                        if (byGuid.TryGetValue(guid, out Plugin dependency))
                        {
                            Visit(dependency);
                        }
                    }
                }
                ordered.Add(plugin);
            }

            foreach (Plugin plugin in composed)
            {
                Visit(plugin);
            }
            return ordered;
        }
    }
}
