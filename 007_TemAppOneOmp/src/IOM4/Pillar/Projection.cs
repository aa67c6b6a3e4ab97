/*
 * Maps the IOM4 column and optics objects onto the shared projection interface. The projector mode
 * goes through the column's mode, while magnification, its index, focus, defocus and image shift
 * go through the optics. Each of these is wrapped by Try with OpticsException as the exception
 * type and the member's name for the message. All other members throw NotSupportedException with
 * the shared not-supported text, the two change events drop their handlers, and the objective
 * focus and defocus report themselves unavailable.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Omp.Interface.Interface;
using Rendario.SharedObjects;
using TemApp.Core.Utilities.Dispose;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Extensions;
using TemApp.OneOmp.Interfaces;
using TemApp.OneOmp.IOM4.Extensions;

namespace TemApp.OneOmp.IOM4.Pillar
{
    /// <summary>
    /// The projection system of the IOM4 server: the projector mode (of the column mode), the
    /// nominal magnification and its index, focus, defocus and image shift. The server tells of no
    /// magnification changes. The magnification and camera length tables, the stigmators, the
    /// diffraction shifts and the objective and TEM focus are not offered by the server's optics
    /// interface.
    /// </summary>
    public class Projection : DisposableObjectBase, IProjection
    {
        /// <summary>
        /// Source of the column mode, of which only the projector part is read or changed here.
        /// </summary>
        private readonly IomOpticsRCW.IColumn2_2 _iomColumn;
        private readonly IomOpticsRCW.IOptics3 _iomOptics;

        public Projection(IDisposeStack disposeStack, IPlatformAccess platformAccess, IInstrument instrument, IomOpticsRCW.IColumn2_2 iomColumn, IomOpticsRCW.IOptics3 iomOptics)
            : base(disposeStack)
        {
            _iomColumn = iomColumn.ThrowWhenNull(nameof(iomColumn));
            _iomOptics = iomOptics.ThrowWhenNull(nameof(iomOptics));
        }

        public ProjectionMode Mode
        {
            get => Try(() => _iomColumn.GetMode().ProjectorMode.ToOmpProjectionMode(), nameof(Mode));
            // Read-modify-write: the whole current mode is fetched, only its projector part is
            // replaced, and the result is written back, so the other parts of the column mode keep
            // their values. The value is returned only because Try takes a Func<T>.
            set => Try(() =>
            {
                var mode = _iomColumn.GetMode();
                mode.ProjectorMode = value.ToIomProjectorMode();
                _iomColumn.SetMode(mode);
                return value;
            }, nameof(Mode));
        }

        public double Magnification
        {
            get => Try(() => _iomOptics.Magnification, nameof(Magnification));
            // Only the getter reaches the server; MagnificationIndex is the writable way to change
            // magnification here.
            set => throw NotSupported();
        }

        public uint MagnificationIndex
        {
            // The server keeps the index as an int, hence the casts in each direction.
            get => Try(() => (uint)_iomOptics.MagnificationIndex, nameof(MagnificationIndex));
            set => Try(() => _iomOptics.MagnificationIndex = (int)value, nameof(MagnificationIndex));
        }

        public double Focus
        {
            get => Try(() => _iomOptics.Focus, nameof(Focus));
            // Setters pass an assignment expression to Try: it yields the assigned value, which
            // fits Try's Func<T> form, and the result is discarded.
            set => Try(() => _iomOptics.Focus = value, nameof(Focus));
        }

        public double Defocus
        {
            get => Try(() => _iomOptics.Defocus, nameof(Defocus));
            set => Try(() => _iomOptics.Defocus = value, nameof(Defocus));
        }

        public SizeF ImageShift
        {
            get => Try(() => _iomOptics.ImageShift.ToSizeF(true), nameof(ImageShift));
            set => Try(() =>
            {
                // The coordinate wrapper built from the SizeF is disposed once the server has
                // taken its Object, even when the assignment throws.
                using (var coordinate = value.ToCoordinateFloat())
                {
                    _iomOptics.ImageShift = coordinate.Object;
                }
                // Returned only so the block fits Try's Func<T>; nothing reads it.
                return value;
            }, nameof(ImageShift));
        }

        /// <summary>Never raised: the server tells of no magnification or field of view changes.</summary>
        public event EventHandler<EventArgs> MagnificationChanged
        {
            add { }
            remove { }
        }

        /// <summary>Never raised: the server tells of no magnification or field of view changes.</summary>
        public event EventHandler<EventArgs> FullScanFieldOfViewChanged
        {
            add { }
            remove { }
        }

        /// <summary>
        /// From here on each member throws NotSupportedException carrying
        /// Constants.NotSupportedByIOM, whether it is read, written or called.
        /// </summary>
        public MagnificationSeries MagnificationSeries { get => throw NotSupported(); set => throw NotSupported(); }

        public IReadOnlyDictionary<uint, double> GetTemMagnifications(ObjectiveLensMode objectiveLensMode) => throw NotSupported();

        public IReadOnlyDictionary<uint, IMagnification> GetTemMagnificationsFull(ObjectiveLensMode objectiveLensMode) => throw NotSupported();

        public double CameraLength => throw NotSupported();

        public int CameraLengthIndex { get => throw NotSupported(); set => throw NotSupported(); }

        public IList<double> CameraLengths => throw NotSupported();

        public IList<ICameraLength> CameraLengthsFull => throw NotSupported();

        public IList<double> GetCameraLengths(ProbeMode? probeMode = null) => throw NotSupported();

        public IList<double> GetCameraLengths(ObjectiveLensMode objectiveLensMode) => throw NotSupported();

        public IList<ICameraLength> GetCameraLengthsFull(ProbeMode? probeMode = null) => throw NotSupported();

        public IList<ICameraLength> GetCameraLengthsFull(ObjectiveLensMode objectiveLensMode) => throw NotSupported();

        public OpticalMode OpticalMode { get => throw NotSupported(); set => throw NotSupported(); }

        public OpticalSubMode OpticalSubMode { get => throw NotSupported(); set => throw NotSupported(); }

        public IProjectionAlignments Alignments => throw NotSupported();

        public double ObjectiveExcitation => throw NotSupported();

        public SizeF ObjectiveStigmator { get => throw NotSupported(); set => throw NotSupported(); }

        public SizeF DiffractionStigmator { get => throw NotSupported(); set => throw NotSupported(); }

        public SizeF DiffractionShift { get => throw NotSupported(); set => throw NotSupported(); }

        public SizeF DiffractionAlignShift { get => throw NotSupported(); set => throw NotSupported(); }

        public SizeF ImageBeamShift { get => throw NotSupported(); set => throw NotSupported(); }

        public double StemFocus { get => throw NotSupported(); set => throw NotSupported(); }

        public void ChangeStemFocus(double defocusChange) => throw NotSupported();

        /// <summary>
        /// These availability flags answer false instead of throwing, so callers can check them
        /// before touching ObjectiveFocus or ObjectiveDefocus, which throw.
        /// </summary>
        public bool IsObjectiveFocusAvailable => false;

        public double ObjectiveFocus { get => throw NotSupported(); set => throw NotSupported(); }

        public bool IsObjectiveDefocusAvailable => false;

        public double ObjectiveDefocus { get => throw NotSupported(); set => throw NotSupported(); }

        public void ResetObjectiveDefocus() => throw NotSupported();

        public double TemFocus { get => throw NotSupported(); set => throw NotSupported(); }

        public double TemDefocus { get => throw NotSupported(); set => throw NotSupported(); }

        public void ResetTemDefocus() => throw NotSupported();

        /// <summary>
        /// A new exception is built for each throw, all with the same message.
        /// </summary>
        private static NotSupportedException NotSupported() => new NotSupportedException(Constants.NotSupportedByIOM);

        /// <summary>
        /// The one wrapper for every server call in this class; it gives OpticsException as the
        /// exception type to COMUtils.Try and names the member in the message override.
        /// </summary>
        private static T Try<T>(Func<T> call, string name) => COMUtils.Try(call, typeof(OpticsException), x => ErrorCodes.OverrideCOMMessage(x, name));
    }
}
