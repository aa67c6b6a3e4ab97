using System;
using System.ComponentModel;
using Maps.Plugins.DataTypes;

namespace Rendario.Applications.Perseus.Project
{
    /// <summary>
    /// What every layer has: a new GUID, its name and its owning plugin.
    /// </summary>
    public abstract class Layer : ILayer
    {
        private Guid pluginGuid;

        protected Layer(string name)
        {
            Guid = Guid.NewGuid();
            Name = name;
        }

        public Guid Guid { get; }

        public string Name { get; }

        public Guid PluginGuid
        {
            get => pluginGuid;
            set
            {
                if (pluginGuid != value)
                {
                    pluginGuid = value;
                    OnPropertyChanged(nameof(PluginGuid));
                }
            }
        }

        /// <summary>
        /// This model keeps no selection: no layer is selected.
        /// </summary>
        public bool IsSelected => false;

        public LayerPermission Permissions => LayerPermission.None;

        public event PropertyChangedEventHandler PropertyChanged;

        public event EventHandler Destroyed;

        /// <summary>
        /// Removed from the project: tells the layer's adapters.
        /// </summary>
        internal void OnDestroyed()
        {
            Destroyed?.Invoke(this, EventArgs.Empty);
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
