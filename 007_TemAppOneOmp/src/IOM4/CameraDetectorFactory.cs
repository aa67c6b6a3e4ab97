/*
 * Turns each server camera handed to CreateDetector into a CameraDetector that shares the
 * factory's dispose stack, platform access and instrument. The exception is the fluorescent-screen
 * camera, which yields null while FlucamAvailabilityProvider reports it as hidden.
 */
using System;
using Rendario.Applications.Common.Logging;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Omp.Interface.Attributes;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Generic.Falcon;
using TemApp.OneOmp.Generic.Flucam;
using TemApp.OneOmp.Generic.Gatan;
using TemApp.OneOmp.Interfaces;

namespace TemApp.OneOmp.IOM4
{
    /// <summary>
    /// Wraps the cameras of the server's second-generation list as general cameras; the
    /// fluorescent-screen camera only when the application shows it.
    /// </summary>
    public class CameraDetectorFactory : ICameraDetectorFactory
    {
        private static readonly LogMessage Log = new LogMessage(Constants.LogOriginator, typeof(CameraDetectorFactory));

        private readonly FlucamAvailabilityProvider _flucamAvailabilityProvider;

        public CameraDetectorFactory(IDisposeStack disposeStack,
                                     IPlatformAccess platformAccess,
                                     IInstrument instrument,
                                     FalconECCameraTypeProviderV2 falconEcCameraTypeProvider,
                                     BioQuantumCameraTypeProvider bioQuantumCameraTypeProvider,
                                     FlucamAvailabilityProvider flucamAvailabilityProvider,
                                     EfFalconServiceAvailabilityProvider efFalconServiceAvailabilityProvider)
        {
            // The constructor runs these null checks, and the three protected properties are what
            // derived factories such as CapCameraDetectorFactory inherit.
            DisposeStack = disposeStack.ThrowWhenNull(nameof(disposeStack));
            PlatformAccess = platformAccess.ThrowWhenNull(nameof(platformAccess));
            Instrument = instrument.ThrowWhenNull(nameof(instrument));
            _flucamAvailabilityProvider = flucamAvailabilityProvider.ThrowWhenNull(nameof(flucamAvailabilityProvider));
        }

        protected IDisposeStack DisposeStack { get; }

        protected IPlatformAccess PlatformAccess { get; }

        protected IInstrument Instrument { get; }

        public ICameraDetector CreateDetector(IomAcquisitionCameraRCW.ICameraDetector2 cameraDetector)
        {
            // The name test comes first, so the availability setting is read only for a camera
            // named like Detector.Flucam (case ignored), and it is read again on each call. Any
            // other camera is always wrapped. Callers must expect null for a hidden flucam.
            if (string.Equals(cameraDetector.Name, Detector.Flucam.ToName(), StringComparison.OrdinalIgnoreCase) && !_flucamAvailabilityProvider.IsFlucamAvailable)
            {
                return null;
            }
            return new CameraDetector(DisposeStack, PlatformAccess, Instrument, cameraDetector);
        }

        /// <summary>The general cameras do not offload; the handler is only checked and logged.</summary>
        public void RegisterOffloadingHandler(IOffloadingHandler offloadingHandler)
        {
            // A null handler throws from ThrowWhenNull before the message is built. Otherwise only
            // the handler's type name is logged, and the handler is not stored.
            Log.Developer2.Information($"Offloading handler {offloadingHandler.ThrowWhenNull(nameof(offloadingHandler)).GetType().Name} registered; the general cameras do not offload.");
        }
    }
}
