using System;

namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// Names the plugin that an object belongs to.
    /// </summary>
    public interface IPluginDescriptor
    {
        /// <summary>
        /// Fixed identity of the plugin; a safer identifier than typeof(T).GUID.
        /// </summary>
        Guid PluginGuid { get; }
    }
}
