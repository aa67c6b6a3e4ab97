namespace Maps.Plugin.Aldalix.Views
{
    /// <summary>
    /// The advanced tab: high voltage, spot size, contrast, brightness and HDR (TileSetEditViewModel).
    /// </summary>
    public partial class TileSetAdvancedEditControl
    {
        public TileSetAdvancedEditControl()
        {
            InitializeComponent();
        }
    }
}
