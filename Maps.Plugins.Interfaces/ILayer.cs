using System;
using System.ComponentModel;
using Maps.Plugins.DataTypes;

namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// A layer of the project as plugins see it. PropertyChanged names the changed property.
    /// </summary>
    public interface ILayer : INotifyPropertyChanged
    {
        Guid Guid { get; }

        string DisplayName { get; }

        /// <summary>
        /// The plugin that owns the layer; a plugin claims a layer by setting it.
        /// </summary>
        Guid PluginGuid { get; set; }

        bool IsSelected { get; }

        LayerPermission Permissions { get; }
    }
}
