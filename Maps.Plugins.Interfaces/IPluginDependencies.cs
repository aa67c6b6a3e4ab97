using System;
using System.Collections.Generic;

namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// Implemented by a plugin that builds on other plugins, named by their PluginGuid. A GUID of
    /// a plugin that is not present is ignored.
    /// </summary>
    public interface IPluginDependencies
    {
        /// <summary>
        /// Plugins whose services this plugin uses.
        /// </summary>
        IList<Guid> PluginDependencies { get; }

        /// <summary>
        /// Plugins that must be initialized before this one.
        /// </summary>
        IList<Guid> InitializationDependencies { get; }
    }
}
