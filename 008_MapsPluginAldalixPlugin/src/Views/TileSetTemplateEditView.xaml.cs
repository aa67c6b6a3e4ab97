namespace Maps.Plugin.Aldalix.Views
{
    /// <summary>
    /// A tile set template: which settings it applies and their values (TileSetTemplateViewModel).
    /// </summary>
    public partial class TileSetTemplateEditView
    {
        public TileSetTemplateEditView()
        {
            InitializeComponent();
        }
    }
}
