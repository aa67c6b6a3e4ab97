namespace Maps.Plugin.Aldalix.Views
{
    /// <summary>
    /// The focus tab: the focus strategy, the fixed working distance and the three interpolation points (TileSetEditViewModel.FocusOptionsViewModel).
    /// </summary>
    public partial class TileSetFocusOptionsControl
    {
        public TileSetFocusOptionsControl()
        {
            InitializeComponent();
        }
    }
}
