namespace TemApp.OneOmp {
    using global::Rendario.Applications.Common.Omp.Interface;
    using global::Rendario.Applications.Common.Types;
    using global::TemApp.Core.Utilities.Dispatchers;
    using global::TemApp.Core.Utilities.Dispose;
    using global::TemApp.Core.Utilities.Interfaces;
    using global::TemApp.OneOmp.Interfaces;

    /// <summary>
    /// <inheritdoc cref="IPlatformAccess"/> The COM and event dispatchers are threads of their own,
    /// ended when this is disposed; the file system and settings are the machine's own unless the
    /// caller hands others.
    /// </summary>
    public sealed class PlatformAccess : DisposableObjectBase, IPlatformAccess {
        private readonly Dispatcher _comDispatcher = new Dispatcher("OneOmp COM");
        private readonly Dispatcher _eventDispatcher = new Dispatcher("OneOmp events");

        public PlatformAccess(IDisposeStack disposeStack, IFileSystemProvider fileSystemProvider = null, IConfigHelper configHelper = null) : base(disposeStack) {
            FileSystemProvider = fileSystemProvider ?? new FileSystemProvider();
            ConfigHelper = configHelper ?? new ConfigHelper();
        }

        public IDispatcher COMDispatcher => _comDispatcher;

        public IDispatcher EventDispatcher => _eventDispatcher;

        public IConfigHelper ConfigHelper { get; }

        public IFileSystemProvider FileSystemProvider { get; }

        public IRegistryHelper RegistryHelper { get; } = new RegistryHelper();

        protected override void Dispose(bool disposing) {
            _comDispatcher.Dispose();
            _eventDispatcher.Dispose();
        }
    }
}
