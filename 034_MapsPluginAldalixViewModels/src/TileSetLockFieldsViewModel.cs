using Maps.Plugins.DataTypes;
using Maps.Plugins.Interfaces;
using Maps.Plugins.ViewModels;
using Rendario.Types;

namespace Maps.Plugin.Aldalix.ViewModels
{
    /// <summary>
    /// The tile set's field sizes as the edit view links them: the tile field width, written to
    /// the layer.
    /// </summary>
    public class TileSetLockFieldsViewModel : ViewModelBase
    {
        private readonly ITileLayer tileLayer;

        public TileSetLockFieldsViewModel(ITileLayer tileLayer)
        {
            this.tileLayer = tileLayer;
        }

        public Length TileHfw
        {
            get { return new Length(tileLayer?.TileHfw.Meters ?? 0, LinearUnit.Meters); }
            set
            {
                if (tileLayer != null && tileLayer.TileHfw.Meters != value.GetValue(LinearUnit.Meters))
                {
                    tileLayer.TileHfw = new LengthValue(value.GetValue(LinearUnit.Meters));
                    OnPropertyChanged();
                }
            }
        }
    }
}
