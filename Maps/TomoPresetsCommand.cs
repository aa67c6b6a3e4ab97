/*
 * Imports saved tomography presets from one or more settings folders into the host's tile set
 * templates, then prints them. Each import runs inside WithApplicationData, which copies the
 * folder's .sxml files into a fresh temporary application-data tree. It points XDG_CONFIG_HOME
 * there for the import, then restores the variable and deletes the tree. When the host offers no
 * templates service, an in-memory ConsoleTileSetTemplatesService is used. In either case, every
 * folder imports into the same template list, and additions and removals are echoed as they
 * happen.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Interfaces.Services.DialogFactoryService;
using Maps.Plugins.Interfaces.Services.DialogService;
using Rendario.Applications.Perseus.Base.Types;
using Rendario.Applications.Perseus.Plugin.TEM.Manager;
using Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Imports;

namespace Maps
{
    /// <summary>
    /// <c>Maps tomo-presets &lt;settings-folder&gt; [&lt;settings-folder&gt;…]</c>: imports the presets
    /// the tomography application saved (its <c>{,EFTEM_,Stem}MicroscopeSettings.sxml</c>, here the
    /// files in each folder, one import a folder into the same templates) as 016's preset importer
    /// does for the TEM plugin, with the host's TEM microscope manager, dialogs and dispatcher; then
    /// prints the templates.
    /// </summary>
    internal static class TomoPresetsCommand
    {
        /// <summary>
        /// The subfolder under the temporary application-data root that holds the Parameters folder
        /// the importers read.
        /// </summary>
        private const string TomographyApplicationName = "Brimerel Scientific Tomography";

        public static int Run(string[] args)
        {
            if (args.Length == 0)
            {
                throw new ArgumentException("tomo-presets needs a settings folder.");
            }
            // Every folder is checked before anything is imported, so one missing folder stops the
            // run with no import done.
            foreach (string folder in args.Where(folder => !Directory.Exists(folder)))
            {
                throw new ArgumentException($"No folder {folder}.");
            }

            Host host = Host.Current;
            var manager = host.GetService<ITemMicroscopeManager>();
            // Without a host templates service, templates live only in memory for this run.
            var templates = host.GetService<ITileSetTemplatesService>() ?? new ConsoleTileSetTemplatesService();
            // The handlers are attached before any import, so every template added or removed
            // during the imports is printed.
            templates.TemplateAdded += (sender, e) => Console.WriteLine($"template added: {Describe(e.Value)}");
            templates.TemplateRemoved += (sender, e) => Console.WriteLine($"template removed: {Describe(e.Value)}");
            // A disconnected manager is only reported; the imports still run.
            Console.WriteLine($"TEM microscope: {(manager.IsConnected ? "connected" : "not connected (offline instrument)")}, " +
                              $"modes {string.Join(", ", manager.GetSupportedModes())}");

            foreach (string folder in args)
            {
                Console.WriteLine($"importing the presets of {folder}");
                // Each folder gets its own temporary tree, but all folders share one templates
                // service and one manager. Presets from later folders therefore add to those of
                // earlier ones.
                WithApplicationData(folder, () =>
                {
                    // The importer is created and run inside the action, while XDG_CONFIG_HOME
                    // points at the copied files.
                    var importer = new TomographyPresetImporter(templates, host.GetService<IDialogFactoryService>(),
                        host.GetService<IDialogService>(), manager, host.GetService<IDispatcherService>());
                    importer.ImportPresetsForSupportedModes();
                });
            }

            Console.WriteLine("templates:");
            foreach (ITileSetTemplate template in templates.Templates)
            {
                Console.WriteLine($"  {Describe(template)}");
            }
            return 0;
        }

        /// <summary>
        /// Runs the action with the application-data folder (Mono: XDG_CONFIG_HOME) pointed at a
        /// new folder whose tomography parameters are copies of the .sxml files of the settings
        /// folder, as the importers look for them there.
        /// </summary>
        internal static void WithApplicationData(string settingsFolder, Action action)
        {
            // The "N" format gives 32 hex digits without hyphens, so every call gets a distinct
            // folder.
            string applicationData = Path.Combine(Path.GetTempPath(), "Maps.tomo." + Guid.NewGuid().ToString("N"));
            string parameters = Path.Combine(applicationData, TomographyApplicationName, "Parameters");
            // CreateDirectory also creates the root and the application subfolder above
            // Parameters.
            Directory.CreateDirectory(parameters);
            // Only the settings folder's top level is searched. A folder without .sxml files
            // leaves Parameters empty.
            foreach (string file in Directory.GetFiles(settingsFolder, "*.sxml"))
            {
                File.Copy(file, Path.Combine(parameters, Path.GetFileName(file)));
            }
            // The previous value may be null; setting null back afterwards removes the variable
            // again.
            string previous = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", applicationData);
            try
            {
                action();
            }
            finally
            {
                // Runs even when the action throws, so the variable is restored and the recursive
                // delete removes the copies in every case.
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", previous);
                Directory.Delete(applicationData, true);
            }
        }

        private static string Describe(ITileSetTemplate template)
        {
            // The camera and column part is added only when the parameters are PresetParameters
            // with microscope settings. A missing acquisition or camera prints "none".
            var parameters = template.PluginParametersObject as PresetParameters;
            string settings = parameters?.MicroscopeSettings == null
                ? string.Empty
                : $", camera {parameters.MicroscopeSettings.Acquisition?.Camera?.Name ?? "none"}, column {parameters.MicroscopeSettings.Optics.ColumnOperatingMode}";
            // When the parameters object is not IPresetParameters, the preset type interpolates as
            // an empty string.
            return $"{template.DisplayName} ({template.Mode}, {(template.PluginParametersObject as IPresetParameters)?.PresetType}{settings})";
        }

        /// <summary>
        /// The project's tile set templates on the console: kept in memory for the run. The
        /// console has no tile layers, so templates are made only for a plugin.
        /// </summary>
        private sealed class ConsoleTileSetTemplatesService : ITileSetTemplatesService
        {
            /// <summary>
            /// Reports an empty name and mode, no factory flag and no tile layer. Only the plugin
            /// parameters and their serialized form can be set, so imported data is kept there.
            /// </summary>
            private sealed class Template : ITileSetTemplate
            {
                public Guid Guid { get; } = Guid.NewGuid();

                public string DisplayName => string.Empty;

                public string Mode => string.Empty;

                public bool IsFactory => false;

                public ITileLayer TileLayer => null;

                public object PluginParametersObject { get; set; }

                public string SerializedPluginParameters { get; set; }
            }

            /// <summary>
            /// Kept in insertion order; AddTemplate does not check for duplicates.
            /// </summary>
            private readonly List<ITileSetTemplate> templates = new List<ITileSetTemplate>();

            /// <summary>
            /// Only stored; nothing in this class reads it.
            /// </summary>
            public ITileSetTemplate ActivateTemplate { get; set; }

            /// <summary>
            /// Returns a copy, so callers can enumerate while templates are added or removed.
            /// </summary>
            public IEnumerable<ITileSetTemplate> Templates => templates.ToList();

            public event EventHandler TemplatesChanged;
            public event EventHandler<EventArgs<ITileSetTemplate>> TemplateAdded;
            public event EventHandler<EventArgs<ITileSetTemplate>> TemplateRemoved;

            /// <summary>
            /// The plugin GUID is ignored, and the new template is not listed until AddTemplate is
            /// called with it.
            /// </summary>
            public ITileSetTemplate CreateTemplate(Guid pluginGuid)
            {
                return new Template();
            }

            public void AddTemplate(ITileSetTemplate template)
            {
                templates.Add(template);
                // TemplateAdded is raised before TemplatesChanged, after the list already holds
                // the template.
                TemplateAdded?.Invoke(this, new EventArgs<ITileSetTemplate>(template));
                TemplatesChanged?.Invoke(this, EventArgs.Empty);
            }

            public void RemoveTemplate(ITileSetTemplate template)
            {
                // Only the first matching entry is removed, and events fire only when something
                // was removed.
                if (templates.Remove(template))
                {
                    TemplateRemoved?.Invoke(this, new EventArgs<ITileSetTemplate>(template));
                    TemplatesChanged?.Invoke(this, EventArgs.Empty);
                }
            }

            public ITileSetTemplate CreateTemplateFromTileLayer(string templateName, ITileLayer tileLayer)
            {
                // Every operation on a tile layer throws NotSupportedException, since the console
                // has none.
                throw new NotSupportedException("The console has no tile layers.");
            }

            public ITileSetTemplate CreateTemplateFromTileLayer(ITileLayer tileLayer)
            {
                throw new NotSupportedException("The console has no tile layers.");
            }

            public void CopyTileLayerToTemplate(ITileLayer tileLayer, ITileSetTemplate template)
            {
                throw new NotSupportedException("The console has no tile layers.");
            }

            public IEnumerable<ITileSetTemplate> GetTemplatesForLayer(ITileLayer tileLayer)
            {
                // No layer ever has templates here.
                return Enumerable.Empty<ITileSetTemplate>();
            }
        }
    }
}
