using System;
using System.Collections.Generic;
using System.Linq;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;
using InstrumentMode = Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction.InstrumentMode;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// The microscope manager over the TEM instrument model: the instrument of the process
    /// (OmpFactory.Instrument, set by whoever connected to the microscope) or, while none is set,
    /// an offline instrument made by the factory given, once, when first needed.
    /// </summary>
    public class TemMicroscopeManager : ITemMicroscopeManager
    {
        private readonly Func<IInstrument> createOfflineInstrument;
        private IInstrument offlineInstrument;

        public TemMicroscopeManager(Func<IInstrument> createOfflineInstrument)
        {
            this.createOfflineInstrument = createOfflineInstrument;
        }

        public bool IsConnected
        {
            get
            {
                var instrument = OmpFactory.Instrument;
                return instrument != null && !instrument.IsOffline && instrument.IsRunning;
            }
        }

        /// <summary>
        /// TEM always; EFTEM where a camera sits behind an energy filter; STEM where the
        /// configuration has it.
        /// </summary>
        public List<InstrumentMode> GetSupportedModes()
        {
            var instrument = GetInnerMicroscopeImplementation();
            var modes = new List<InstrumentMode> { InstrumentMode.TEM };
            if (instrument.Acquisition.AvailableCameras.Any(camera => camera.Location == CameraLocation.EnergyFilter))
            {
                modes.Add(InstrumentMode.EFTEM);
            }
            if (instrument.Configuration.StemAvailable)
            {
                modes.Add(InstrumentMode.STEM);
            }
            return modes;
        }

        public IInstrument GetInnerMicroscopeImplementation()
        {
            var instrument = OmpFactory.Instrument;
            if (instrument != null)
            {
                return instrument;
            }
            if (offlineInstrument == null || offlineInstrument.IsDisposed)
            {
                offlineInstrument = createOfflineInstrument();
            }
            return offlineInstrument;
        }
    }
}
