namespace Maps.Plugin.Aldalix.Views
{
    /// <summary>
    /// The layer tree's entries on an Aldalix tile layer (LayerTreeTileLayerContextMenuViewModel).
    /// </summary>
    public partial class LayerTreeTileLayerContextMenu
    {
        public LayerTreeTileLayerContextMenu()
        {
            InitializeComponent();
        }
    }
}
