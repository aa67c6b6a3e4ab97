/*
 * FakeHost stands in for the whole host in one object. Its constructor installs it as the
 * MapsServices resolver, so any lookup of an interface it implements returns it; a later FakeHost
 * replaces an earlier one. Project data is kept by reference under the pair of current project and
 * plugin, with Guid.Empty when no project is open. Stores counts every write. OpenProject raises
 * Changing, swaps the project, and then raises Changed. Dispatcher calls run inline.
 * StoreFileForLayer copies files under ProjectFolder. FakeAnnotationLayer lets tests see which
 * plugin GUID a reader assigns to a layer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Maps.Common.Services;
using Maps.Plugins.DataTypes;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services;
using Rendario.Applications.Perseus.Base.Types;

namespace Plugin.Tests
{
    /// <summary>
    /// The host's part for the tests: services that keep what they are given in memory (project data by
    /// project, without serialization), a project that can be switched, the layers an import made, and
    /// files stored under a folder. It is what MapsServices finds while it lives.
    /// </summary>
    public sealed class FakeHost : IServiceLocator, IApplicationService, IConfigurationProvider, IDispatcherService, ILayersManagerService, IDataStorageService
    {
        private sealed class Project : IProject
        {
            public Guid Guid { get; set; }
        }

        private sealed class StoreResult : IDataStoreResult
        {
            public string PathInProject { get; set; }
        }

        /// <summary>
        /// The stored object itself is handed back on reads, so edits to it show up without another
        /// store.
        /// </summary>
        public readonly Dictionary<(Guid project, Guid plugin), object> ProjectData = new Dictionary<(Guid, Guid), object>();
        public readonly Dictionary<Guid, ILayer> Layers = new Dictionary<Guid, ILayer>();
        public readonly List<string> StoredFiles = new List<string>();
        /// <summary>
        /// Counts StoreProjectData calls, including ones that store the same object again.
        /// </summary>
        public int Stores;

        /// <summary>
        /// Only StoreFileForLayer uses the project folder.
        /// </summary>
        public FakeHost(string projectFolder = null)
        {
            ProjectFolder = projectFolder;
            // The resolver answers with this instance for every type it implements and with null
            // for any other type.
            MapsServices.SetServiceResolver(type => type.IsInstanceOfType(this) ? this : null);
        }

        public string ProjectFolder { get; }

        /// <summary>
        /// Handlers of CurrentProjectChanging still see the old project, so they can store its data
        /// before the swap.
        /// </summary>
        public void OpenProject(Guid guid)
        {
            CurrentProjectChanging?.Invoke(this, EventArgs.Empty);
            CurrentProject = new Project { Guid = guid };
            CurrentProjectChanged?.Invoke(this, EventArgs.Empty);
        }

        public T GetService<T>() where T : class => this as T;

        /// <summary>
        /// Always a one-element array; the element is null when this host does not implement T.
        /// </summary>
        public IEnumerable<T> GetServices<T>() where T : class => new[] { this as T };

        public Version Version => new Version(1, 0);

        /// <summary>
        /// Never raised.
        /// </summary>
        public event EventHandler Started;

        public IProject CurrentProject { get; private set; }

        public event EventHandler CurrentProjectChanging;

        public event EventHandler CurrentProjectChanged;

        public void Register(Guid pluginGuid, string displayName)
        {
        }

        /// <summary>
        /// Settings are not kept: reads return null and stores are discarded.
        /// </summary>
        public T GetSettings<T>(Guid pluginGuid) where T : class => null;

        public void StoreSettings(Guid pluginGuid, object settings)
        {
        }

        /// <summary>
        /// The project argument is ignored; the key uses the current project. A stored object of
        /// another type reads as null.
        /// </summary>
        public T GetProjectData<T>(Guid pluginGuid, object project = null) where T : class
        {
            return ProjectData.TryGetValue((CurrentProject?.Guid ?? Guid.Empty, pluginGuid), out object data) ? data as T : null;
        }

        public void StoreProjectData(Guid pluginGuid, object projectData)
        {
            ProjectData[(CurrentProject?.Guid ?? Guid.Empty, pluginGuid)] = projectData;
            Stores++;
        }

        /// <summary>
        /// Both calls run the action on the caller's thread, so its effects are visible as soon as
        /// the call returns.
        /// </summary>
        public void Invoke(Action action) => action();

        public void BeginInvoke(Action action) => action();

        /// <summary>
        /// Finds only the layers a test has put into Layers.
        /// </summary>
        public ILayer FindLayer(Guid layerGuid) => Layers.TryGetValue(layerGuid, out ILayer layer) ? layer : null;

        public ITileLayer CreateNewTileLayer(TileLayerCreationParameters parameters) => throw new NotSupportedException();

        public ITileLayer CopyTileLayer(string name, ILayerGroup targetGroup, Position? position, ITileLayer tileLayerToCopy) => throw new NotSupportedException();

        public Task<DataSize> EstimateLayerCoreDataSize(ITileLayer layer, CancellationToken cancellationToken) => throw new NotSupportedException();

        public Task<DataSize> EstimatePyramidDataSize(ITileLayer layer, CancellationToken cancellationToken) => throw new NotSupportedException();

        /// <summary>
        /// The target name and the copy flag are ignored; the file keeps its source name under a
        /// folder named after the layer. File.Copy does not overwrite an existing file. The
        /// relative path returned is what timeline items keep.
        /// </summary>
        public IDataStoreResult StoreFileForLayer(string sourceFilePath, Guid layerGuid, string targetFileName, bool copy)
        {
            string pathInProject = Path.Combine(layerGuid.ToString(), Path.GetFileName(sourceFilePath));
            Directory.CreateDirectory(Path.Combine(ProjectFolder, layerGuid.ToString()));
            File.Copy(sourceFilePath, Path.Combine(ProjectFolder, pathInProject));
            StoredFiles.Add(sourceFilePath);
            return new StoreResult { PathInProject = pathInProject };
        }
    }

    /// <summary>
    /// An annotation layer as the host hands it to plugins.
    /// </summary>
    public sealed class FakeAnnotationLayer : IAnnotationLayer
    {
        public Guid Guid { get; } = Guid.NewGuid();

        public string DisplayName => "Annotation";

        /// <summary>
        /// Settable, so tests can read the plugin GUID that a reader assigns.
        /// </summary>
        public Guid PluginGuid { get; set; }

        public bool IsSelected => false;

        public LayerPermission Permissions => LayerPermission.None;

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
