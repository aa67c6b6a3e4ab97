namespace Maps.Plugin.Aldalix.Views
{
    /// <summary>
    /// The tile set tab: scan resolution, detector, averaging and tile field width of the selected tile layer (TileSetEditViewModel).
    /// </summary>
    public partial class TileSetEditControl
    {
        public TileSetEditControl()
        {
            InitializeComponent();
        }
    }
}
