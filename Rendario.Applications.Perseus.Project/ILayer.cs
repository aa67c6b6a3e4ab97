using System;
using System.ComponentModel;
using Maps.Plugins.DataTypes;

namespace Rendario.Applications.Perseus.Project
{
    /// <summary>
    /// A layer of the project. PropertyChanged names the changed property; Destroyed is raised when
    /// the layer leaves the project.
    /// </summary>
    public interface ILayer : INotifyPropertyChanged
    {
        Guid Guid { get; }

        string Name { get; }

        /// <summary>
        /// The plugin that owns the layer.
        /// </summary>
        Guid PluginGuid { get; set; }

        bool IsSelected { get; }

        LayerPermission Permissions { get; }

        event EventHandler Destroyed;
    }
}
