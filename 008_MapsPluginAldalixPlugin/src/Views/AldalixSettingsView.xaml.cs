namespace Maps.Plugin.Aldalix.Views
{
    /// <summary>
    /// The plugin's settings tab (AldalixSettingsViewModel).
    /// </summary>
    public partial class AldalixSettingsView
    {
        public AldalixSettingsView()
        {
            InitializeComponent();
        }
    }
}
