/*
 * Exposes the detectors of an IInstrument4 instrument as the platform's camera, STEM, EDX and
 * pixelating detector interfaces. Each collection property builds a new lazy sequence on every
 * access: it walks the instrument's detector lists, keeps available devices, and passes each to
 * the factory of the same kind handed to the base constructor. Item turns a Detector enum value
 * into a named scanning or camera detector by searching those same sequences.
 * RegisterOffloadingHandler only forwards the handler to the camera factory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Omp.Interface.Attributes;
using TemApp.OneOmp.Base;
using Rendario.Applications.Common.Omp.Interface.Interface;
using IomAcquisitionCameraRCW;
using IomAcquisitionConnectionRCW;
using IomAcquisitionEdxRCW;
using IomAcquisitionScanRCW;
using IomAcquisitionStemRCW;
using IomCoreRCW;
using Rendario.Applications.Common.Types;
using TemApp.Core.Utilities.Extensions;
using TemApp.OneOmp.Interfaces;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Generic;
using TemApp.OneOmp.IOM4.Flucam;
using ICameraDetector = Rendario.Applications.Common.Omp.Interface.ICameraDetector;
using IEdxDetector = Rendario.Applications.Common.Omp.Interface.IEdxDetector;
using IStemDetector = Rendario.Applications.Common.Omp.Interface.IStemDetector;

namespace TemApp.OneOmp.IOM4
{
    public class Detectors : DetectorsBase<IInstrument4>
    {
        protected override IEnumerable<IFluCam> FluCams
        {
            get
            {
                // Because this is an iterator, the check runs when enumeration starts, not when
                // the property is read. Evaluating Cameras here walks Cameras2 and calls the
                // camera factory for each available device. If any result is an IFluCamDetector,
                // the fluorescent camera is reached through Cameras and this property refuses.
                if (Cameras.FirstOrDefault(a => a is IFluCamDetector) != null)
                    throw new NotSupportedException("Use Cameras property instead.");

                foreach (IomLegacyRCW.ICameraDetector cameraDetector in IOMInstrument.Detectors.Cameras)
                {
                    // The name match ignores case by lowering it first. Each match yields a new
                    // LegacyFlucamDetector that is given the shared DisposeStack.
                    if (cameraDetector.Name.ToLower() == "flucam")
                        yield return new LegacyFlucamDetector(cameraDetector, DisposeStack);
                }
            }
        }
        /// <summary>
        /// Each enumeration calls the factory again for every element, so enumerating these
        /// properties twice does the device and factory work twice.
        /// </summary>
        protected override IEnumerable<IStemDetector> StemDetectors => GetStemDetectors();
        protected override IEnumerable<IPixelatingDetector> PixelatingDetectors => GetPixelatingDetectors();
        protected override IEnumerable<ICameraDetector> Cameras => GetCameraDetectors();
        protected override IEnumerable<IEdxDetector> EdxDetectors => GetEdxDetectors();
        public Detectors(IDisposeStack disposeStack,
                         IPlatformAccess platformAccess,
                         IInstrument instrument,
                         IInstrument4 iomInstrument,
                         ICameraDetectorFactory cameraDetectorFactory,
                         IStemDetectorFactory stemDetectorFactory,
                         IEdxDetectorFactory edxDetectorFactory,
                         IPixelatingDetectorFactory pixelatingDetectorFactory)
            : base(disposeStack, platformAccess, instrument, iomInstrument, cameraDetectorFactory, stemDetectorFactory, edxDetectorFactory, pixelatingDetectorFactory)
        { }

        /// <summary>
        /// Only values carrying NameAttribute are resolved. The scanning attribute is checked
        /// before the camera attribute, so a value with both resolves as a scanning detector. Any
        /// value without NameAttribute, or with NameAttribute but neither kind attribute, ends in
        /// OmpException.
        /// </summary>
        protected override IDetector Item(Detector detector)
        {
            if (detector.HasAttribute<NameAttribute>())
            {
                if (detector.HasAttribute<ScanningDetectorAttribute>())
                    return FindScanningDetector(detector.ToName());

                if (detector.HasAttribute<CameraDetectorAttribute>())
                    return FindCameraDetector(detector.ToName());
            }

            throw new OmpException($"Detector type {detector} not supported or not implemented.");
        }

        /// <summary>Register an offloading handler</summary>
        /// <param name="offloadingHandler">The handler that is called during scan-acquisition</param>
        protected override void RegisterOffloadingHandler(IOffloadingHandler offloadingHandler)
        {
            // A null handler is replaced by the UnAvailableOffloadingHandler singleton, so the
            // factory is never given null.
            CameraDetectorFactory.RegisterOffloadingHandler(offloadingHandler ?? UnAvailableOffloadingHandler.Instance);
        }

        private IEnumerable<ICameraDetector> GetCameraDetectors()
        {
            foreach (ICameraDetector2 cameraDetector2 in IOMInstrument.Detectors.Cameras2)
            {
                // Unavailable cameras are skipped. The factory may return null for a camera it
                // cannot wrap, and such cameras are left out of the sequence.
                if (cameraDetector2.IsAvailable())
                {
                    var cameraDetector = CameraDetectorFactory.CreateDetector(cameraDetector2);
                    if (cameraDetector != null)
                        yield return cameraDetector;
                }
            }
        }

        private IEnumerable<IStemDetector> GetStemDetectors()
        {
            foreach (var objectStem in IOMInstrument.Detectors.Stem)
            {
                // Entries that do not implement the acquisition IStemDetector are skipped without
                // error. The factory result here is not null-checked, unlike the camera path.
                var stemDetector = objectStem as IomAcquisitionStemRCW.IStemDetector;
                if (stemDetector != null && stemDetector.IsAvailable())
                {
                    yield return StemDetectorFactory.CreateDetector(stemDetector);
                }
            }
        }

        private IEnumerable<IPixelatingDetector> GetPixelatingDetectors()
        {
            // A TEM server older than the minimal version gives an empty sequence, not an error.
            if (!(Instrument.Configuration.TemServerVersion >= Constants.MinimalVersionForPixelatingDetectors))
                yield break;

            // If IOMInstrument cannot be used as IInstrument4_4, ThrowWhenNull raises. This
            // happens on the first MoveNext, not when the property is read.
            var iom = IOMInstrument.As<IInstrument4_4>().ThrowWhenNull(nameof(IOMInstrument));
            var acquisition = iom.Acquisition.As<IAcquisitionObjectmodel2>();
            // FindDevices takes the interface GUID by ref, so it is first copied into a local.
            // Every device found is wrapped without an availability check.
            var scanSynchronizableGuid = typeof(IScanSynchronizable).GUID;

            foreach (var o in acquisition.FindDevices(ref scanSynchronizableGuid))
            {
                yield return PixelatingDetectorFactory.CreateDetector(o);
            }
        }

        private IEnumerable<IEdxDetector> GetEdxDetectors()
        {
            foreach (var o in IOMInstrument.Detectors.Edx)
            {
                // ISuperXDetector is tested first, so an object implementing both interfaces goes
                // through the SuperX factory overload. Objects of neither type, or that are
                // unavailable, are skipped.
                switch (o)
                {
                    case ISuperXDetector superXDetector when superXDetector.IsAvailable():
                        yield return EdxDetectorFactory.CreateDetector(superXDetector);
                        break;
                    case IEdxDetector2 edxDetector when edxDetector.IsAvailable():
                        yield return EdxDetectorFactory.CreateDetector(edxDetector);
                        break;
                }
            }
        }

        private IDetector FindScanningDetector(string scanningDetectorName)
        {
            // The match is exact and case-sensitive, and the first match wins. Enumeration stops
            // there, but every detector before it has already been created by the factory.
            IDetector scanningDetector = GetStemDetectors().FirstOrDefault(x => x.Name == scanningDetectorName);
            if (scanningDetector == null)
            {
                throw new ScanningDetectorException($"{scanningDetectorName} not found.");
            }
            return scanningDetector;
        }

        private IDetector FindCameraDetector(string cameraDetectorName)
        {
            // Same search as for scanning detectors, but over the camera sequence, so unavailable
            // cameras and cameras the factory rejects can never be found.
            ICameraDetector cameraDetector = GetCameraDetectors().FirstOrDefault(x => x.Name == cameraDetectorName);
            if (cameraDetector == null)
            {
                throw new CameraDetectorException($"{cameraDetectorName} not found.");
            }
            return cameraDetector;
        }
    }
}
