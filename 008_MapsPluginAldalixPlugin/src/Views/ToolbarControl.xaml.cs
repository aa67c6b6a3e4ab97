namespace Maps.Plugin.Aldalix.Views
{
    /// <summary>
    /// The toolbar buttons: snapshot, NavCam import and live imaging (ToolbarViewModel).
    /// </summary>
    public partial class ToolbarControl
    {
        public ToolbarControl()
        {
            InitializeComponent();
        }
    }
}
