using System.Collections.Generic;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;
using InstrumentMode = Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction.InstrumentMode;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// The TEM plugin's connection to its microscope, as the plugins that build on the TEM plugin
    /// see it.
    /// </summary>
    public interface ITemMicroscopeManager
    {
        /// <summary>
        /// True while a live (not simulated) instrument is running.
        /// </summary>
        bool IsConnected { get; }

        /// <summary>
        /// The instrument modes the microscope offers, TEM first.
        /// </summary>
        List<InstrumentMode> GetSupportedModes();

        /// <summary>
        /// The instrument the manager works over: the live one when connected, else the offline
        /// (simulated) one.
        /// </summary>
        IInstrument GetInnerMicroscopeImplementation();
    }
}
