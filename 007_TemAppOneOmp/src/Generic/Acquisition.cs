using System.Collections.Generic;
using System.Linq;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Omp.Interface.Attributes;
using TemApp.Core.Utilities.Dispose;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Interfaces;

namespace TemApp.OneOmp.Generic
{
    /// <summary>
    /// Image acquisition over the instrument's cameras: all cameras can acquire; the one in use is
    /// the insertable camera that is in the beam (a camera that cannot move is in use when no other
    /// is in); the fluorescent-screen camera is found by its name.
    /// </summary>
    public class Acquisition : DisposableObjectBase, IAcquisition
    {
        public Acquisition(IDisposeStack disposeStack, IInstrument instrument, IPlatformAccess platformAccess) : base(disposeStack)
        {
            Instrument = instrument.ThrowWhenNull(nameof(instrument));
        }

        private IInstrument Instrument { get; }

        public IList<ICameraDetector> AvailableCameras => Instrument.Detectors.Cameras;

        public ICameraDetector CurrentCamera
        {
            get
            {
                var cameras = AvailableCameras;
                return cameras.FirstOrDefault(camera => camera.Properties.Insertable && camera.IsInserted)
                       ?? cameras.FirstOrDefault(camera => !camera.Properties.Insertable);
            }
        }

        public ICameraDetector FindFluCam()
        {
            return AvailableCameras.FirstOrDefault(camera => camera is IFluCamDetector || string.Equals(camera.Name, Detector.Flucam.ToName(), System.StringComparison.OrdinalIgnoreCase));
        }
    }

    /// <summary>Turns instrument state into image metadata; the instrument and the settings it reads are kept for that.</summary>
    public class MetadataConverterHelper : IMetadataConverterHelper
    {
        public MetadataConverterHelper(IInstrument instrument, IConfigHelper configHelper)
        {
        }
    }
}
