using Rendario.Applications.Common.Omp.Offline;
using Rendario.Applications.Perseus.Plugin.TEM.Manager;

namespace Maps
{
    /// <summary>
    /// The TEM plugin's microscope manager as the host serves it to the plugins that build on the
    /// TEM plugin (038's Initialize, 016's importers): over the instrument of the process, or, while
    /// no microscope is connected, over the offline instrument (002), made when first needed.
    /// </summary>
    internal static class HostTemMicroscope
    {
        public static ITemMicroscopeManager CreateManager()
        {
            return new TemMicroscopeManager(() => OfflineInstrumentFactory.CreateOfflineInstrument());
        }
    }
}
