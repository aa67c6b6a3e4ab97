/*
 * Exposes an implementation's illumination settings through IIllumination. Each interface getter
 * and setter forwards to the matching protected abstract member inside COMUtils.Try, with
 * IlluminationException and the member's name for the message. Far more abstract members are
 * declared than the interface part below forwards, giving derived classes one contract for
 * condenser, gun, aperture, intensity and STEM focus settings. The constructor keeps the platform,
 * instrument, server column and optics, and a logger, for derived classes.
 */
using System;
using System.Drawing;
using Rendario.Applications.Common.Logging;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Types;
using Rendario.SharedObjects;
using Rendario.Types;
using TemApp.Core.Utilities.Dispose;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Interfaces;
using TemApp.OneOmp.IOM4;

namespace TemApp.OneOmp.Base
{
    /// <summary>
    /// Base of the illumination implementations: it forwards <see cref="IIllumination"/> to the
    /// implementation's members, turning server errors into <see cref="IlluminationException"/>s.
    /// </summary>
    /// <typeparam name="TIOMIColumn">The server's optics column interface.</typeparam>
    /// <typeparam name="TIOMIOptics">The server's optics interface.</typeparam>
    public abstract class IlluminationBase<TIOMIColumn, TIOMIOptics> : DisposableObjectBase, IIllumination where TIOMIColumn : class where TIOMIOptics : class
    {
        /// <summary>
        /// Null arguments are rejected by ThrowWhenNull before anything else is set. The logger is
        /// created with GetType(), so its entries carry the concrete derived type rather than this
        /// base.
        /// </summary>
        protected IlluminationBase(IDisposeStack disposeStack, IPlatformAccess platformAccess, IInstrument instrument, TIOMIColumn iomColumn, TIOMIOptics iomOptics)
            : base(disposeStack)
        {
            PlatformAccess = platformAccess.ThrowWhenNull(nameof(platformAccess));
            Instrument = instrument.ThrowWhenNull(nameof(instrument));
            IOMColumn = iomColumn.ThrowWhenNull(nameof(iomColumn));
            IOMOptics = iomOptics.ThrowWhenNull(nameof(iomOptics));
            Log = new LogMessage(Constants.LogOriginator, GetType());
        }

        protected IPlatformAccess PlatformAccess { get; }

        protected IInstrument Instrument { get; }

        protected TIOMIColumn IOMColumn { get; }

        protected TIOMIOptics IOMOptics { get; }

        protected ILogMessage Log { get; }

        #region Abstract members

        /// <summary>
        /// The index is unsigned while GetSpotSizeRange reports RangeData&lt;int&gt;, so a caller
        /// comparing the two has to convert between them.
        /// </summary>
        protected abstract uint SpotSizeIndex { get; set; }

        protected abstract double Intensity { get; set; }

        protected abstract bool IsIntensityZoomAllowed { get; }

        protected abstract bool IsIntensityZoomEnabled { get; set; }

        protected abstract double IlluminatedAreaDiameter { get; set; }

        protected abstract double IlluminatedAreaDiameterMin { get; }

        protected abstract double IlluminatedAreaDiameterMax { get; }

        protected abstract SizeF BeamTiltPivotPoint { get; set; }

        protected abstract SizeF BeamShiftPivotPoint { get; set; }

        protected abstract SizeF BeamDeflectionPerpendicularCorrection { get; set; }

        protected abstract SizeF BeamLowerCorrection { get; set; }

        protected abstract double BeamConvergence { get; set; }

        protected abstract RangeData<double> BeamConvergenceRange { get; }

        protected abstract ProbeMode ProbeMode { get; set; }

        protected abstract IlluminationMode IlluminationMode { get; set; }

        protected abstract CondenserMode CondenserMode { get; set; }

        protected abstract CondenserSubMode CondenserSubMode { get; set; }

        protected abstract double StemMagnification { get; set; }

        protected abstract uint StemMagnificationIndex { get; set; }

        protected abstract bool HasCondenserStigmator { get; }

        protected abstract PointD CondenserStigmator { get; set; }

        protected abstract double CondenserCalibration { get; }

        /// <summary>
        /// Aperture size and name are looked up per ApertureMechanismId on each call rather than
        /// exposed as properties.
        /// </summary>
        protected abstract double GetApertureSize(ApertureMechanismId id);

        protected abstract string GetApertureName(ApertureMechanismId id);

        protected abstract double C3ImageDistParallel { get; }

        protected abstract double C3ImageDistParallelOffset { get; set; }

        protected abstract double MiniCondenser { get; set; }

        protected abstract double StemIntensity { get; set; }

        protected abstract double C2LensPercentage { get; }

        protected abstract double C3LensPercentage { get; }

        protected abstract double IntensityForMinimalProbe { get; }

        protected abstract double IntensityListValue { get; set; }

        protected abstract C2CrossoverMode C2Crossover { get; set; }

        protected abstract Vector AlignGunTilt { get; set; }

        protected abstract Vector AlignGunShift { get; set; }

        protected abstract Vector GunTiltPivotPoint { get; set; }

        /// <summary>
        /// Availability and value are separate members here (IsIntensityFocusAvailable and
        /// IntensityFocus, IsIntensityDeFocusAvailable and IntensityDeFocus), so an implementation
        /// answers each independently.
        /// </summary>
        protected abstract bool IsIntensityFocusAvailable { get; }

        protected abstract double IntensityFocus { get; set; }

        protected abstract bool IsIntensityDeFocusAvailable { get; }

        protected abstract double IntensityDeFocus { get; set; }

        protected abstract void ResetIntensityDefocus();

        protected abstract Vector SpotList { get; set; }

        protected abstract StemFocusMechanism StemFocusStrategy { get; set; }

        protected abstract bool HasGunStigmator { get; }

        protected abstract PointD GunStigmator { get; set; }

        protected abstract bool SupportsBeamDiameterFromIntensity { get; }

        protected abstract double GetBeamDiameterFromIntensity(Optics opticsSettings);

        protected abstract SizeF BeamShift { get; set; }

        protected abstract SizeF BeamAlignmentTilt { get; set; }

        protected abstract SizeF BeamAlignmentShift { get; set; }

        protected abstract RangeData<int> GetSpotSizeRange();

        protected abstract void ChangeStemIntensity(double intensityChange);

        /// <summary>
        /// Two defocus overloads: one takes an explicit StemFocusMechanism, the other takes none
        /// and leaves the mechanism to the implementation.
        /// </summary>
        protected abstract void SetStemDeFocus(double value, StemFocusMechanism focusStrategy);

        protected abstract double GetStemDeFocus(StemFocusMechanism focusStrategy);

        protected abstract void SetStemDeFocus(double value);

        protected abstract double GetStemDeFocus();

        protected abstract void SetStemFocus(double value);

        protected abstract double GetStemFocus();

        #endregion

        /// <summary>
        /// The getter and setter wrappers share the exception type and naming, so a read and a
        /// write of the same member fail the same way. The name string is what is passed to
        /// ErrorCodes.OverrideCOMMessage.
        /// </summary>
        private T Try<T>(Func<T> get, string name) => COMUtils.Try(get, typeof(IlluminationException), x => ErrorCodes.OverrideCOMMessage(x, name));

        private void Try(Action set, string name) => COMUtils.Try(set, typeof(IlluminationException), x => ErrorCodes.OverrideCOMMessage(x, name));

        #region IIllumination

        /// <summary>
        /// Explicit interface implementations keep these members off the class's public surface.
        /// Callers reach them only through IIllumination, while derived classes override the
        /// protected abstract versions.
        /// </summary>
        IlluminationMode IIllumination.IlluminationMode
        {
            get => Try(() => IlluminationMode, nameof(IlluminationMode));
            set => Try(() => IlluminationMode = value, nameof(IlluminationMode));
        }

        ProbeMode IIllumination.ProbeMode
        {
            get => Try(() => ProbeMode, nameof(ProbeMode));
            set => Try(() => ProbeMode = value, nameof(ProbeMode));
        }

        CondenserMode IIllumination.CondenserMode
        {
            get => Try(() => CondenserMode, nameof(CondenserMode));
            set => Try(() => CondenserMode = value, nameof(CondenserMode));
        }

        uint IIllumination.SpotSizeIndex
        {
            get => Try(() => SpotSizeIndex, nameof(SpotSizeIndex));
            set => Try(() => SpotSizeIndex = value, nameof(SpotSizeIndex));
        }

        /// <summary>
        /// The method group is passed directly, so the range is fetched from the implementation on
        /// every call and not cached.
        /// </summary>
        RangeData<int> IIllumination.GetSpotSizeRange() => Try(GetSpotSizeRange, nameof(GetSpotSizeRange));

        double IIllumination.Intensity
        {
            get => Try(() => Intensity, nameof(Intensity));
            set => Try(() => Intensity = value, nameof(Intensity));
        }

        SizeF IIllumination.BeamShift
        {
            get => Try(() => BeamShift, nameof(BeamShift));
            set => Try(() => BeamShift = value, nameof(BeamShift));
        }

        SizeF IIllumination.BeamAlignmentTilt
        {
            get => Try(() => BeamAlignmentTilt, nameof(BeamAlignmentTilt));
            set => Try(() => BeamAlignmentTilt = value, nameof(BeamAlignmentTilt));
        }

        double IIllumination.BeamConvergence
        {
            get => Try(() => BeamConvergence, nameof(BeamConvergence));
            set => Try(() => BeamConvergence = value, nameof(BeamConvergence));
        }

        RangeData<double> IIllumination.BeamConvergenceRange => Try(() => BeamConvergenceRange, nameof(BeamConvergenceRange));

        /// <summary>
        /// Maps a property onto the GetStemFocus and SetStemFocus pair, so errors carry those
        /// method names rather than StemFocus.
        /// </summary>
        double IIllumination.StemFocus
        {
            get => Try(GetStemFocus, nameof(GetStemFocus));
            set => Try(() => SetStemFocus(value), nameof(SetStemFocus));
        }

        /// <summary>
        /// Not wrapped, so an exception from the flag reaches the caller as thrown, unlike the
        /// CondenserStigmator value below.
        /// </summary>
        bool IIllumination.HasCondenserStigmator => HasCondenserStigmator;

        PointD IIllumination.CondenserStigmator
        {
            get => Try(() => CondenserStigmator, nameof(CondenserStigmator));
            set => Try(() => CondenserStigmator = value, nameof(CondenserStigmator));
        }

        /// <summary>
        /// As with the condenser, the flag is read without Try and the stigmator value with it.
        /// </summary>
        bool IIllumination.HasGunStigmator => HasGunStigmator;

        PointD IIllumination.GunStigmator
        {
            get => Try(() => GunStigmator, nameof(GunStigmator));
            set => Try(() => GunStigmator = value, nameof(GunStigmator));
        }

        #endregion
    }
}
