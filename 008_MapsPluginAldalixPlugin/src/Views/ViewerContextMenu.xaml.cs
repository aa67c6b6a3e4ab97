namespace Maps.Plugin.Aldalix.Views
{
    /// <summary>
    /// The viewer's menu entry: a snapshot at the clicked position (ViewerContextMenuViewModel).
    /// </summary>
    public partial class ViewerContextMenu
    {
        public ViewerContextMenu()
        {
            InitializeComponent();
        }
    }
}
