using Maps.Plugin.Aldalix.Manager;
using Maps.Plugins.ViewModels;

namespace Maps.Plugin.Aldalix.ViewModels
{
    /// <summary>
    /// An instrument in the connect dialog's list: how it is shown and whether its credentials are
    /// stored.
    /// </summary>
    public class AldalixInstrumentViewModel : ViewModelBase
    {
        public AldalixInstrumentViewModel(AldalixInstrument instrument, bool isKnown)
        {
            Instrument = instrument;
            IsKnown = isKnown;
        }

        public AldalixInstrument Instrument { get; }

        public bool IsKnown { get; }

        public string DisplayName => Instrument.ToString();
    }
}
