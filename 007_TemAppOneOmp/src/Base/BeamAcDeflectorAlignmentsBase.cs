using Rendario.Applications.Common.Omp.Interface;
using Rendario.Types;
using TemApp.Core.Utilities.CacheableObjects;
using TemApp.Core.Utilities.Dispose;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Interfaces;
using TemApp.OneOmp.IOM4;

namespace TemApp.OneOmp.Base
{
    /// <summary>
    /// Abstract class for Beam AcDeflector Alignments
    /// </summary>
    /// <typeparam name="TIOMIOptics">Generic type representing an IOM IOptics</typeparam>
    /// <typeparam name="TIOMIBeamAcDeflectorAlignments">Generic type representing an IOM IBeamAcDeflectorAlignments</typeparam>
    public abstract class BeamAcDeflectorAlignmentsBase<TIOMIOptics, TIOMIBeamAcDeflectorAlignments> : CacheableModel, IBeamAcDeflectorAlignments where TIOMIOptics : class where TIOMIBeamAcDeflectorAlignments : class
    {
        #region Construction
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="disposeStack">The dispose stack</param>
        /// <param name="platformAccess">The platform access</param>
        /// <param name="instrument">The instrument</param>
        /// <param name="iomOptics">The IOM interface</param>
        /// <param name="iomBeamAcDeflectorAlignments">The IOM interface corresponding to the beam AcDeflector alignments</param>
        protected BeamAcDeflectorAlignmentsBase(IDisposeStack disposeStack, IPlatformAccess platformAccess, IInstrument instrument,
            TIOMIOptics iomOptics, TIOMIBeamAcDeflectorAlignments iomBeamAcDeflectorAlignments) : base(disposeStack)
        {
            // All four dependencies are null-checked at construction, so derived classes can use
            // these properties without checking them again.
            PlatformAccess = platformAccess.ThrowWhenNull(nameof(platformAccess));
            Instrument = instrument.ThrowWhenNull(nameof(instrument));
            // The two IOM objects are only checked for null, not cast or validated, so any class
            // instance is accepted. It is up to the derived class to use them as the right
            // interfaces.
            IOMOptics = iomOptics.ThrowWhenNull(nameof(iomOptics));
            IOMBeamAcDeflectorAlignments = iomBeamAcDeflectorAlignments.ThrowWhenNull(nameof(iomBeamAcDeflectorAlignments));
        }
        #endregion

        #region Abstract methods / properties
        /// <summary>
        /// The correction values
        /// </summary>
        protected abstract IAcDeflectorHardwareCorrection HardwareCorrection { get; }
        /// <summary>
        /// The lower lens correction
        /// </summary>
        protected abstract PointD LowerCorrection { get; }
        /// <summary>
        /// The shift pivot point
        /// </summary>
        protected abstract PointD ShiftPivotPoint { get; }
        /// <summary>
        /// The scan rotation correction
        /// </summary>
        protected abstract double ScanRotationCorrection { get; }
        /// <summary>
        /// The upper lens scan shift correction
        /// </summary>
        protected abstract double UpperAngleXy { get; }
        /// <summary>
        /// The upper lens scan shift sensitivity
        /// </summary>
        protected abstract double UpperSensitivityRatioXy { get; }
        /// <summary>
        /// The list of intensities for which we have parallel correction values 
        /// </summary>
        protected abstract double IntensityList { get; }
        /// <summary>
        /// The Gun cross over
        /// </summary>
        protected abstract double GunCrossOver { get; set; }
        /// <summary>
        /// The focus correction
        /// </summary>
        protected abstract double FocusCorrection { get; }
        #endregion

        #region Protected properties
        /// <summary>
        /// The platform access
        /// </summary>
        protected IPlatformAccess PlatformAccess { get; }
        /// <summary>
        /// The instrument
        /// </summary>
        protected IInstrument Instrument { get; }
        /// <summary>
        /// The IOM Optics
        /// </summary>
        protected TIOMIOptics IOMOptics { get; }
        /// <summary>
        /// The IOM AcDeflector Alignments
        /// </summary>
        protected TIOMIBeamAcDeflectorAlignments IOMBeamAcDeflectorAlignments { get; }
        #endregion

        #region IBeamAcDeflectorAlignments
        /// <summary>
        /// Hardware correction values
        /// </summary>
        IAcDeflectorHardwareCorrection IAcDeflectorAlignments.HardwareCorrection => COMUtils.Try(() => HardwareCorrection, typeof(OpticsException), x => ErrorCodes.OverrideCOMMessage(x));

        /// <summary>
        /// The lower lens correction
        /// </summary>
        PointD IAcDeflectorAlignments.LowerCorrection => COMUtils.Try(() => LowerCorrection, typeof(OpticsException), x => ErrorCodes.OverrideCOMMessage(x));

        /// <summary>
        /// Shift pivot point
        /// </summary>
        PointD IAcDeflectorAlignments.ShiftPivotPoint => COMUtils.Try(() => ShiftPivotPoint, typeof(OpticsException), x => ErrorCodes.OverrideCOMMessage(x));

        /// <summary>
        /// The scan rotation correction
        /// </summary>
        double IBeamAcDeflectorAlignments.ScanRotationCorrection => COMUtils.Try(() => ScanRotationCorrection, typeof(OpticsException), x => ErrorCodes.OverrideCOMMessage(x));

        /// <summary>
        /// The upper lens scan shift correction
        /// </summary>
        double IBeamAcDeflectorAlignments.UpperAngleXY => COMUtils.Try(() => UpperAngleXy, typeof(OpticsException), x => ErrorCodes.OverrideCOMMessage(x));

        /// <summary>
        /// The upper lens scan shift sensitivity
        /// </summary>
        double IBeamAcDeflectorAlignments.UpperSensitivityRatioXY => COMUtils.Try(() => UpperSensitivityRatioXy, typeof(OpticsException), x => ErrorCodes.OverrideCOMMessage(x));

        /// <summary>
        /// The list of intensities for which we have parallel correction values 
        /// </summary>
        double IBeamAcDeflectorAlignments.IntensityList => COMUtils.Try(() => IntensityList, typeof(OpticsException), x => ErrorCodes.OverrideCOMMessage(x));

        /// <summary>
        /// Gun cross over
        /// </summary>
        double IBeamAcDeflectorAlignments.GunCrossOver
        {
            // Reads are wrapped as well as writes, because even a property get crosses into COM
            // and can fail. Such a failure surfaces as an OpticsException.
            get => COMUtils.Try(() => GunCrossOver, typeof(OpticsException), x => ErrorCodes.OverrideCOMMessage(x));
            // The setter goes through the same Try wrapper, so a rejected write also becomes an
            // OpticsException rather than a raw COM error. The assignment lambda returns the
            // value, which lets the same overload that the getters use be reused here.
            set => COMUtils.Try(() => GunCrossOver = value, typeof(OpticsException), x => ErrorCodes.OverrideCOMMessage(x));
        }
        
        /// <summary>
        /// The focus correction
        /// </summary>
        double IBeamAcDeflectorAlignments.FocusCorrection => COMUtils.Try(() => FocusCorrection, typeof(OpticsException), x => ErrorCodes.OverrideCOMMessage(x));
        #endregion
    }
}
