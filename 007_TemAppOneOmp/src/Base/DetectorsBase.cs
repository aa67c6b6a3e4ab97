/*
 * Adapts an implementation's detector collections to IDetectors. Each interface list is built on
 * every read by enumerating the matching abstract member and taking a read-only copy. That work
 * runs inside COMUtils.Try, which gets the member's name and the exception type chosen for that
 * kind of detector. Item goes through the same wrapping, while RegisterOffloadingHandler is passed
 * on unwrapped. The constructor keeps the platform, the instrument, the server instrument and four
 * detector factories as protected properties for derived classes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rendario.Applications.Common.Omp.Interface;
using TemApp.Core.Utilities.Dispose;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Interfaces;
using TemApp.OneOmp.IOM4;

namespace TemApp.OneOmp.Base
{
    /// <summary>
    /// Base of the detector lists: each list of <see cref="IDetectors"/> is a copy of what the
    /// implementation enumerates at the time it is read; the scanning detectors are the STEM
    /// detectors followed by the pixelating ones.
    /// </summary>
    /// <typeparam name="TIOMIInstrument">The server's instrument interface.</typeparam>
    public abstract class DetectorsBase<TIOMIInstrument> : DisposableObjectBase, IDetectors where TIOMIInstrument : class
    {
        /// <summary>
        /// Every argument except the dispose stack is checked with ThrowWhenNull, so a derived
        /// class can rely on all of these properties being non-null.
        /// </summary>
        protected DetectorsBase(IDisposeStack disposeStack,
                                IPlatformAccess platformAccess,
                                IInstrument instrument,
                                TIOMIInstrument iomInstrument,
                                ICameraDetectorFactory cameraDetectorFactory,
                                IStemDetectorFactory stemDetectorFactory,
                                IEdxDetectorFactory edxDetectorFactory,
                                IPixelatingDetectorFactory pixelatingDetectorFactory)
            : base(disposeStack)
        {
            PlatformAccess = platformAccess.ThrowWhenNull(nameof(platformAccess));
            Instrument = instrument.ThrowWhenNull(nameof(instrument));
            IOMInstrument = iomInstrument.ThrowWhenNull(nameof(iomInstrument));
            CameraDetectorFactory = cameraDetectorFactory.ThrowWhenNull(nameof(cameraDetectorFactory));
            StemDetectorFactory = stemDetectorFactory.ThrowWhenNull(nameof(stemDetectorFactory));
            EdxDetectorFactory = edxDetectorFactory.ThrowWhenNull(nameof(edxDetectorFactory));
            PixelatingDetectorFactory = pixelatingDetectorFactory.ThrowWhenNull(nameof(pixelatingDetectorFactory));
        }

        protected IPlatformAccess PlatformAccess { get; }

        protected IInstrument Instrument { get; }

        protected TIOMIInstrument IOMInstrument { get; }

        protected ICameraDetectorFactory CameraDetectorFactory { get; }

        protected IStemDetectorFactory StemDetectorFactory { get; }

        protected IEdxDetectorFactory EdxDetectorFactory { get; }

        protected IPixelatingDetectorFactory PixelatingDetectorFactory { get; }

        /// <summary>
        /// Each abstract collection is enumerated again on every read of the matching interface
        /// list, and the caller gets a copy, so a list it holds does not follow later changes.
        /// </summary>
        protected abstract IEnumerable<IFluCam> FluCams { get; }

        protected abstract IEnumerable<IStemDetector> StemDetectors { get; }

        protected abstract IEnumerable<IPixelatingDetector> PixelatingDetectors { get; }

        protected abstract IEnumerable<ICameraDetector> Cameras { get; }

        protected abstract IEnumerable<IEdxDetector> EdxDetectors { get; }

        protected abstract IDetector Item(Detector detector);

        protected abstract void RegisterOffloadingHandler(IOffloadingHandler offloadingHandler);

        /// <summary>
        /// The exception type differs per member: CameraDetectorException for cameras and FluCams,
        /// ScanningDetectorException for the STEM, pixelating and scanning lists, and OmpException
        /// for EDX and Item. The name is handed to ErrorCodes.OverrideCOMMessage.
        /// </summary>
        private T Try<T>(Func<T> get, Type exceptionType, string name) => COMUtils.Try(get, exceptionType, x => ErrorCodes.OverrideCOMMessage(x, name));

        #region IDetectors

        IList<ICameraDetector> IDetectors.Cameras => Try(() => Cameras.ToReadOnlyCopy(), typeof(CameraDetectorException), nameof(Cameras));

        IList<IStemDetector> IDetectors.StemDetectors => Try(() => StemDetectors.ToReadOnlyCopy(), typeof(ScanningDetectorException), nameof(StemDetectors));

        IList<IPixelatingDetector> IDetectors.PixelatingDetectors => Try(() => PixelatingDetectors.ToReadOnlyCopy(), typeof(ScanningDetectorException), nameof(PixelatingDetectors));

        IList<IEdxDetector> IDetectors.EdxDetectors => Try(() => EdxDetectors.ToReadOnlyCopy(), typeof(OmpException), nameof(EdxDetectors));

        IList<IFluCam> IDetectors.FluCams => Try(() => FluCams.ToReadOnlyCopy(), typeof(CameraDetectorException), nameof(FluCams));

        /// <summary>
        /// STEM detectors are cast to IScanningDetector and the pixelating ones appended. With two
        /// STEM detectors and one pixelating detector the list has three entries, STEM first. The
        /// name is a literal since no protected member is called ScanningDetectors.
        /// </summary>
        IList<IScanningDetector> IDetectors.ScanningDetectors =>
            Try(() => StemDetectors.Cast<IScanningDetector>().Concat(PixelatingDetectors).ToReadOnlyCopy(), typeof(ScanningDetectorException), "ScanningDetectors");

        IDetector IDetectors.Item(Detector index) => Try(() => Item(index), typeof(OmpException), nameof(Item));

        /// <summary>
        /// Not wrapped in Try, so whatever the implementation throws reaches the caller unchanged.
        /// </summary>
        void IDetectors.RegisterOffloadingHandler(IOffloadingHandler offloadingHandler) => RegisterOffloadingHandler(offloadingHandler);

        #endregion
    }
}
