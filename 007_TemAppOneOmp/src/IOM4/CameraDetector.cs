/*
 * Wraps one server camera (ICameraDetector2) as an ICameraDetector and also serves as its own
 * ICameraProperties. The name, insertion state and the insert and retract commands go to the
 * server on each call, through COMUtils.Try with CameraDetectorException. The acquisition members
 * either throw NotSupportedException or return fixed values.
 */
using System;
using Rendario.Applications.Common.Omp.Interface;
using TemApp.Core.Utilities.Dispose;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Interfaces;
using TemApp.OneOmp.IOM4.Extensions;

namespace TemApp.OneOmp.IOM4
{
    /// <summary>
    /// A camera of the server's second-generation list: its name, whether it moves and is in the
    /// beam, moving it. It sits in the column. Image acquisition goes through acquisition interfaces
    /// this build does not declare, so it is not supported here.
    /// </summary>
    public class CameraDetector : DisposableObjectBase, ICameraDetector, ICameraProperties
    {
        private readonly IomAcquisitionCameraRCW.ICameraDetector2 _iomCamera;

        public CameraDetector(IDisposeStack disposeStack, IPlatformAccess platformAccess, IInstrument instrument, IomAcquisitionCameraRCW.ICameraDetector2 iomCamera)
            : base(disposeStack)
        {
            _iomCamera = iomCamera.ThrowWhenNull(nameof(iomCamera));
        }

        /// <summary>
        /// Derived from Name on every read, so it costs a server call, and a failing name read
        /// reaches the caller as the wrapped camera error.
        /// </summary>
        public Detector Id => Name.ToDetectorId();

        public DetectorType Type => DetectorType.Camera;

        public string Name => Try(() => _iomCamera.Name, nameof(Name));

        public string CommercialName => Try(() => _iomCamera.CommercialName, nameof(CommercialName));

        public ICameraAcqParams GetDefaultAcqParams() => throw new NotSupportedException(Constants.NotSupportedByIOM);

        public RawImageResult AcquireImage(ICameraAcqParams acqParams) => throw new NotSupportedException(Constants.NotSupportedByIOM);

        /// <summary>
        /// Always Idle, consistent with the acquisition members above, which throw before any
        /// acquisition could start.
        /// </summary>
        public CameraAcquisitionState AcquisitionState => CameraAcquisitionState.Idle;

        /// <summary>
        /// Returns this instance, so the property reads below are live server reads and not a
        /// snapshot.
        /// </summary>
        public ICameraProperties Properties => this;

        public bool Insertable => Try(() => _iomCamera.IsInsertable, nameof(Insertable));

        public bool IsInserted => Try(() => _iomCamera.IsInserted, nameof(IsInserted));

        /// <summary>
        /// The method group is passed as the action, so the server call runs inside COMUtils.Try
        /// and a failure is reported under "Insert".
        /// </summary>
        public void Insert() => COMUtils.Try(_iomCamera.Insert, typeof(CameraDetectorException), x => ErrorCodes.OverrideCOMMessage(x, nameof(Insert)));

        public void Retract() => COMUtils.Try(_iomCamera.Retract, typeof(CameraDetectorException), x => ErrorCodes.OverrideCOMMessage(x, nameof(Retract)));

        public CameraLocation Location => CameraLocation.Column;

        public bool SupportsCompression => false;

        public bool IsAlignIntegratedImageSupported => false;

        private static T Try<T>(Func<T> get, string name) => COMUtils.Try(get, typeof(CameraDetectorException), x => ErrorCodes.OverrideCOMMessage(x, name));
    }
}
