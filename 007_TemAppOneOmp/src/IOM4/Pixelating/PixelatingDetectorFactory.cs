using System;
using Rendario.Applications.Common.Omp.Interface;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Interfaces;
using TemApp.OneOmp.IOM4.Extensions;

namespace TemApp.OneOmp.IOM4.Pixelating
{
    /// <summary>Wraps the scan-synchronised devices of the acquisition object model as pixelating detectors, named by their device identification.</summary>
    public class PixelatingDetectorFactory : IPixelatingDetectorFactory
    {
        public PixelatingDetectorFactory(IDisposeStack disposeStack, IPlatformAccess platformAccess, IInstrument instrument)
        {
        }

        public IPixelatingDetector CreateDetector(object device)
        {
            var identification = device.As<Iom4AcquisitionRCW.IDeviceIdentification>().ThrowWhenNull(nameof(device));
            return new PixelatingDetector(identification.Name);
        }
    }

    /// <summary>
    /// A pixelating detector of the server. Switching it and its scan contexts go through
    /// acquisition interfaces this build does not declare.
    /// </summary>
    public class PixelatingDetector : IPixelatingDetector
    {
        public PixelatingDetector(string name)
        {
            Name = name;
        }

        public Detector Id => Name.ToDetectorId();

        public DetectorType Type => DetectorType.Pixelating;

        public string Name { get; }

        public string CommercialName => Name;

        public void Enable() => throw new NotSupportedException(Constants.NotSupportedByIOM);

        public void Disable() => throw new NotSupportedException(Constants.NotSupportedByIOM);

        public IScanningDetectorContext CreateContext() => throw new NotSupportedException(Constants.NotSupportedByIOM);
    }
}
