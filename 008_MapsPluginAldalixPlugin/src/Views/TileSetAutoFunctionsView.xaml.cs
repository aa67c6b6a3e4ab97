namespace Maps.Plugin.Aldalix.Views
{
    /// <summary>
    /// The autofunctions tab: each auto function with the tiles it runs on (TileSetAutofunctionsViewModel).
    /// </summary>
    public partial class TileSetAutoFunctionsView
    {
        public TileSetAutoFunctionsView()
        {
            InitializeComponent();
        }
    }
}
