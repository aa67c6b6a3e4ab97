using System;

namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// The plugin a layer was created for, as the host's layers report it.
    /// </summary>
    public interface ILayerPluginInfo
    {
        Guid PluginGuid { get; }
    }
}
