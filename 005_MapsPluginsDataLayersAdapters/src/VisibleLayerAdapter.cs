using Maps.Plugins.DataTypes;
using Maps.Plugins.Interfaces;
using System;
using System.ComponentModel;
using System.Windows.Media;

namespace Maps.Plugins.Data.Layers.Adapters
{
    /// <summary>
    /// Hands one of the application's visible layers to plugins: forwards the layer's identity and
    /// owner, re-raises its property changes under the plugin contract's names and lets
    /// subclasses clean up when the layer is destroyed.
    /// </summary>
    public class VisibleLayerAdapter : IVisibleLayer
    {
        public VisibleLayerAdapter(Rendario.Applications.Perseus.Project.ILayer layer)
        {
            Layer = layer;
            Layer.PropertyChanged += Layer_PropertyChanged;
            Layer.Destroyed += Layer_Destroyed;
        }

        protected Rendario.Applications.Perseus.Project.ILayer Layer { get; }

        public Guid Guid => Layer.Guid;

        public string DisplayName => Layer.Name;

        public Guid PluginGuid { get => Layer.PluginGuid; set => Layer.PluginGuid = value; }

        public bool IsSelected => Layer.IsSelected;

        public LayerPermission Permissions => Layer.Permissions;

        /// <summary>
        /// The layer's transform history applied one after the other.
        /// </summary>
        public Matrix AggregatedTransform => (Layer as Rendario.Applications.Perseus.Project.VisibleLayer)?.AggregatedTransform ?? Matrix.Identity;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Re-raises the changes of the layer's own properties under the adapter's names.
        /// </summary>
        protected virtual void Layer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(Rendario.Applications.Perseus.Project.ILayer.Name):
                    OnPropertyChanged(nameof(DisplayName));
                    break;

                case nameof(Rendario.Applications.Perseus.Project.ILayer.PluginGuid):
                    OnPropertyChanged(nameof(PluginGuid));
                    break;

                case nameof(Rendario.Applications.Perseus.Project.ILayer.IsSelected):
                    OnPropertyChanged(nameof(IsSelected));
                    break;

                case nameof(Rendario.Applications.Perseus.Project.ILayer.Permissions):
                    OnPropertyChanged(nameof(Permissions));
                    break;
            }
        }

        /// <summary>
        /// Stops following the destroyed layer.
        /// </summary>
        protected virtual void OnDestroyed()
        {
            Layer.PropertyChanged -= Layer_PropertyChanged;
            Layer.Destroyed -= Layer_Destroyed;
        }

        private void Layer_Destroyed(object sender, EventArgs e)
        {
            OnDestroyed();
        }
    }
}
