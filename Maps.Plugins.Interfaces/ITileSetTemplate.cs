using System;

namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// A stored set of tile layer settings that new tile layers are made from. The template's
    /// TileLayer carries the layer settings; the owning plugin keeps its own acquisition
    /// parameters in PluginParametersObject and saves them as SerializedPluginParameters.
    /// </summary>
    public interface ITileSetTemplate
    {
        Guid Guid { get; }

        string DisplayName { get; }

        /// <summary>
        /// The instrument mode the template is for, e.g. "SEM".
        /// </summary>
        string Mode { get; }

        /// <summary>
        /// True for the templates that come with a plugin.
        /// </summary>
        bool IsFactory { get; }

        ITileLayer TileLayer { get; }

        object PluginParametersObject { get; set; }

        string SerializedPluginParameters { get; set; }
    }
}
