namespace TemApp.OneOmp.Interfaces {
    using global::Rendario.Applications.Common.Omp.Interface;
    using global::Rendario.Applications.Common.Types;
    using global::TemApp.Core.Utilities.Dispatchers;
    using global::TemApp.Core.Utilities.Interfaces;

    /// <summary>
    /// What the instrument layer takes from the machine it runs on: the thread that talks to the
    /// server (COM), the thread that raises events to the application, the settings, the file
    /// system and the registry.
    /// </summary>
    public interface IPlatformAccess {
        IDispatcher COMDispatcher { get; }

        IDispatcher EventDispatcher { get; }

        IConfigHelper ConfigHelper { get; }

        IFileSystemProvider FileSystemProvider { get; }

        IRegistryHelper RegistryHelper { get; }
    }
}
