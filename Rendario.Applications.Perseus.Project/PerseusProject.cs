using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Rendario.Applications.Perseus.Project
{
    /// <summary>
    /// A project: the folder its data lives in and its layers. A layer removed from Layers is
    /// destroyed.
    /// </summary>
    public class PerseusProject
    {
        public PerseusProject(string fileSystemLocation)
        {
            FileSystemLocation = fileSystemLocation;
            Layers.CollectionChanged += Layers_CollectionChanged;
        }

        public string FileSystemLocation { get; }

        public ObservableCollection<ILayer> Layers { get; } = new ObservableCollection<ILayer>();

        private void Layers_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (object layer in e.OldItems)
                {
                    (layer as Layer)?.OnDestroyed();
                }
            }
        }
    }
}
