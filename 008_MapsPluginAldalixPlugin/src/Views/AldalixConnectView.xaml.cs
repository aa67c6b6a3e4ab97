namespace Maps.Plugin.Aldalix.Views
{
    /// <summary>
    /// The connect dialog (AldalixConnectViewModel).
    /// </summary>
    public partial class AldalixConnectView
    {
        public AldalixConnectView()
        {
            InitializeComponent();
        }
    }
}
