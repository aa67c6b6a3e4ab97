/*
 * Exposes an implementation's optics through IOptics. The Illumination, Projection and
 * EnergyFilter sub-objects, auto-normalize, lens normalization and the alignment file calls are
 * forwarded to protected abstract members. Most of them run inside COMUtils.Try with
 * OpticsException and the member's name. The constructor keeps the instrument, platform, server
 * column and optics, an unchecked energy filter object and a logger for derived classes, which
 * also implement the further abstract members declared here.
 */
using System;
using Rendario.Applications.Common.Logging;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Common.gen;
using TemApp.Core.Utilities.Dispose;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Interfaces;
using TemApp.OneOmp.IOM4;

namespace TemApp.OneOmp.Base
{
    /// <summary>
    /// Base of the optics implementations: it forwards <see cref="IOptics"/> to the implementation's
    /// members, turning server errors into <see cref="OpticsException"/>s.
    /// </summary>
    /// <typeparam name="TIOMIColumn">The server's optics column interface.</typeparam>
    /// <typeparam name="TIOMIOptics">The server's optics interface.</typeparam>
    public abstract class OpticsBase<TIOMIColumn, TIOMIOptics> : DisposableObjectBase, IOptics where TIOMIColumn : class where TIOMIOptics : class
    {
        /// <summary>
        /// Unlike the other bases, instrument comes before platformAccess here. iomEnergyFilter is
        /// typed object and is not null-checked, so it may be null and derived classes have to test
        /// it before use.
        /// </summary>
        protected OpticsBase(IDisposeStack disposeStack, IInstrument instrument, IPlatformAccess platformAccess, TIOMIColumn iomColumn, TIOMIOptics iomOptics, object iomEnergyFilter)
            : base(disposeStack)
        {
            Instrument = instrument.ThrowWhenNull(nameof(instrument));
            PlatformAccess = platformAccess.ThrowWhenNull(nameof(platformAccess));
            IOMColumn = iomColumn.ThrowWhenNull(nameof(iomColumn));
            IOMOptics = iomOptics.ThrowWhenNull(nameof(iomOptics));
            IOMEnergyFilter = iomEnergyFilter;
            // GetType() makes log entries carry the concrete derived type.
            Log = new LogMessage(Constants.LogOriginator, GetType());
        }

        protected IInstrument Instrument { get; }

        protected IPlatformAccess PlatformAccess { get; }

        protected TIOMIColumn IOMColumn { get; }

        protected TIOMIOptics IOMOptics { get; }

        protected object IOMEnergyFilter { get; }

        protected ILogMessage Log { get; }

        protected abstract IProjection Projection { get; }

        protected abstract IIllumination Illumination { get; }

        protected abstract IAberrationFreeImageBeamShift AberrationFreeImageBeamShift { get; }

        protected abstract IEnergyFilter EnergyFilter { get; }

        protected abstract IProbeCorrector ProbeCorrector { get; }

        protected abstract IDistortionCorrection DistortionCorrection { get; }

        protected abstract IBeamAcDeflectorAlignments BeamAcDeflectorAlignments { get; }

        protected abstract ICondenserDcDeflectorAlignments CondenserDcDeflectorAlignments { get; }

        protected abstract bool AutoNormalizeEnabled { get; set; }

        protected abstract double C3ImageDistanceParallelOffset { get; set; }

        protected abstract double SphericalAberrationCoefficient { get; }

        protected abstract ObjectiveLensType ObjectiveLensType { get; }

        protected abstract double IntensityPreset { get; set; }

        protected abstract bool AreCondenserDcDeflectorAlignmentsAvailable { get; }

        protected abstract void BlankBeam();

        protected abstract void UnBlankBeam();

        protected abstract void NormalizeLenses(Lenses lenses);

        protected abstract bool IsBeamBlanked();

        protected abstract ITransformationMatrix2D GetImageShiftToBeamShiftConversionMatrix();

        protected abstract bool DeactivateDoseProtector(ICameraDetector doseSensitiveCamera);

        protected abstract string GetAlignmentsFolder();

        protected abstract Uri SaveAlignmentsToFile(string fileName);

        protected abstract void LoadAlignmentsFromFile(string fileName);

        protected abstract void SaveAlignments();

        /// <summary>
        /// The getter and action wrappers share the exception type, so reads, writes and commands
        /// all fail the same way, tagged with the member name.
        /// </summary>
        private T Try<T>(Func<T> get, string name) => COMUtils.Try(get, typeof(OpticsException), x => ErrorCodes.OverrideCOMMessage(x, name));

        private void Try(Action set, string name) => COMUtils.Try(set, typeof(OpticsException), x => ErrorCodes.OverrideCOMMessage(x, name));

        #region IOptics

        /// <summary>
        /// Each read calls the abstract getter again; whether the same object comes back each time
        /// is up to the derived class.
        /// </summary>
        IIllumination IOptics.Illumination => Try(() => Illumination, nameof(Illumination));

        IProjection IOptics.Projection => Try(() => Projection, nameof(Projection));

        IEnergyFilter IOptics.EnergyFilter => Try(() => EnergyFilter, nameof(EnergyFilter));

        bool IOptics.AutoNormalizeEnabled
        {
            get => Try(() => AutoNormalizeEnabled, nameof(AutoNormalizeEnabled));
            set => Try(() => AutoNormalizeEnabled = value, nameof(AutoNormalizeEnabled));
        }

        /// <summary>
        /// The lenses argument is captured in the lambda and passed on unchanged; a failure is
        /// reported under NormalizeLenses.
        /// </summary>
        void IOptics.NormalizeLenses(Lenses lenses) => Try(() => NormalizeLenses(lenses), nameof(NormalizeLenses));

        /// <summary>
        /// Not wrapped, unlike the save and load calls next to it, so exceptions from finding the
        /// folder reach the caller as thrown.
        /// </summary>
        string IOptics.GetAlignmentsFolder() => GetAlignmentsFolder();

        /// <summary>
        /// fileName is passed through unchanged, and the returned Uri is whatever the
        /// implementation produces for the saved file.
        /// </summary>
        Uri IOptics.SaveAlignmentsToFile(string fileName) => Try(() => SaveAlignmentsToFile(fileName), nameof(SaveAlignmentsToFile));

        void IOptics.LoadAlignmentsFromFile(string fileName) => Try(() => LoadAlignmentsFromFile(fileName), nameof(LoadAlignmentsFromFile));

        #endregion
    }
}
