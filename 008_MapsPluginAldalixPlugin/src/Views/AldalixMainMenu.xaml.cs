namespace Maps.Plugin.Aldalix.Views
{
    /// <summary>
    /// The Aldalix menu: connect, disconnect, move to SEM (AldalixMainMenuViewModel).
    /// </summary>
    public partial class AldalixMainMenu
    {
        public AldalixMainMenu()
        {
            InitializeComponent();
        }
    }
}
