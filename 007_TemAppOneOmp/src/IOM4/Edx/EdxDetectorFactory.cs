/*
 * Wraps the server's two EDX detector kinds, Super-X and single, as one model detector type that
 * holds only the server's name. Every other property is derived from that name each time it is
 * read.
 */
using Rendario.Applications.Common.Omp.Interface;
using TemApp.Core.Utilities.Dispose;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Interfaces;
using TemApp.OneOmp.IOM4.Extensions;

namespace TemApp.OneOmp.IOM4.Edx
{
    /// <summary>Wraps the server's EDX detectors, Super-X and single, by their names.</summary>
    public class EdxDetectorFactory : DisposableObjectBase, IEdxDetectorFactory
    {
        public EdxDetectorFactory(IDisposeStack disposeStack, IPlatformAccess platformAccess, IInstrument instrument) : base(disposeStack)
        {
        }

        public IEdxDetector CreateDetector(IomAcquisitionEdxRCW.ISuperXDetector superXDetector)
        {
            return new EdxDetector(superXDetector.Name);
        }

        public IEdxDetector CreateDetector(IomAcquisitionEdxRCW.IEdxDetector2 edxDetector)
        {
            return new EdxDetector(edxDetector.Name);
        }
    }

    /// <summary>An EDX detector of the server.</summary>
    public class EdxDetector : IEdxDetector
    {
        public EdxDetector(string name)
        {
            Name = name;
        }

        /// <summary>
        /// The name is looked up again on every read. A name that matches no Detector value throws
        /// OmpException here, not when the detector is created.
        /// </summary>
        public Detector Id => Name.ToDetectorId();

        public DetectorType Type => DetectorType.Edx;

        public string Name { get; }

        public string CommercialName => Name;
    }
}
