namespace Maps.Plugin.Aldalix.Views
{
    /// <summary>
    /// The instrument's state (MicroscopeStateViewModel).
    /// </summary>
    public partial class AldalixStateView
    {
        public AldalixStateView()
        {
            InitializeComponent();
        }
    }
}
