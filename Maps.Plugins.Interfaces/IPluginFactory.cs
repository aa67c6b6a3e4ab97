using System;

namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// Entry point of a plugin. The host finds the exports through MEF, initializes them in
    /// dependency order, asks them for their services and closes them at exit.
    /// </summary>
    public interface IPluginFactory : IServiceLocator, IPluginDescriptor
    {
        string DisplayName { get; }

        Version Version { get; }

        /// <summary>
        /// False when the plugin started without its instrument or licence and offers no
        /// acquisition.
        /// </summary>
        bool Active { get; }

        /// <summary>
        /// The state the plugin wants the application to start in, or null.
        /// </summary>
        IApplicationState DefaultState { get; }

        /// <summary>
        /// Called once, with the host's locator, before the application has started.
        /// </summary>
        void Initialize(IServiceLocator serviceFactory);

        /// <summary>
        /// Called once at exit.
        /// </summary>
        void Close();
    }
}
