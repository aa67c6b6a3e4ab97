namespace Maps.Plugin.Aldalix.Views
{
    /// <summary>
    /// An instrument in the connect dialog's list (AldalixInstrumentViewModel).
    /// </summary>
    public partial class AldalixInstrumentView
    {
        public AldalixInstrumentView()
        {
            InitializeComponent();
        }
    }
}
