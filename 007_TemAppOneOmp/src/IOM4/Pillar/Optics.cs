/*
 * Supplies the column and optics operations that the base optics class drives: beam blanking, lens
 * normalization, alignment files, AFIS, and sub-components that are built on first access and then
 * cached. The constructor fetches the alignments, deflector and lens interfaces from the optics
 * object. If AFIS is both allowed and calibrated, it is enabled and kept on by re-enabling it
 * whenever it reports being disabled. Lens and deflector helpers are looked up on every access,
 * while the cached sub-components share this instance's dispose stack, platform access and
 * instrument.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Omp.Interface.Types;
using Rendario.Applications.Common.Types;
using Rendario.Common.gen;
using IomAcquisitionCameraRCW;
using IomOpticsAlignmentsRCW;
using IomOpticsRCW;
using TemApp.Core.Utilities;
using TemApp.Core.Utilities.Dispose;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Formatters;
using TemApp.Core.Utilities.Interfaces;
using TemApp.Core.Utilities.Tasks;
using TemApp.OneOmp.Base;
using TemApp.OneOmp.Generic.Pillar;
using TemApp.OneOmp.Interfaces;
using TemApp.OneOmp.IOM4.Extensions;

namespace TemApp.OneOmp.IOM4.Pillar
{
    public class Optics : OpticsBase<IomOpticsRCW.IColumn2_2, IomOpticsRCW.IOptics3>
    {

        protected IomOpticsAlignmentsRCW.IOpticsAlignments3 IOMIOpticsAlignments3 { get; }
        protected IomOpticsRCW.IDeflectorCollection2 IOMIDeflectorCollection2 { get; }
        protected IomOpticsRCW.ILensCollection IOMILensCollection { get; }

        /// <summary>
        /// Computed once. The Polara family uses a fixed Tecnai folder; any other family uses a
        /// folder named after its product family, so a family printed as X yields c:\X\alg\.
        /// </summary>
        protected string AlignmentsDirectory => CacheProperty(() =>
            Instrument.Configuration.ProductFamily == Rendario.Applications.Common.Omp.Interface.MicroscopeType.Polara
                ? @"c:\Tecnai\alg\"
                : $@"c:\{Instrument.Configuration.ProductFamily.ToString()}\alg\");

        /// <summary>
        /// These four helpers index their collections on every access. They fail through
        /// ThrowWhenNull, using the property's own name, when the entry lacks the requested
        /// interface.
        /// </summary>
        protected IomOpticsRCW.IBeamAcDeflector IOMBeamAcDeflector => IOMIDeflectorCollection2[enDeflector.enDeflector_BeamAc].As<IomOpticsRCW.IBeamAcDeflector>().ThrowWhenNull(nameof(IOMBeamAcDeflector));
        protected IomOpticsRCW.ICondenserDcDeflector2 IOMCondenserDcDeflector2 => IOMIDeflectorCollection2[enDeflector.enDeflector_CondenserDc].As<IomOpticsRCW.ICondenserDcDeflector2>().ThrowWhenNull(nameof(IOMCondenserDcDeflector2));
        protected IomOpticsRCW.IC3Lens IOMC3Lens => IOMILensCollection[enLens.enLens_C3].As<IomOpticsRCW.IC3Lens>().ThrowWhenNull(nameof(IOMC3Lens));
        protected IomOpticsRCW.IObjectiveLens2 IOMObjectiveLens => IOMILensCollection[enLens.enLens_Objective].As<IomOpticsRCW.IObjectiveLens2>().ThrowWhenNull(nameof(IOMObjectiveLens));

        protected override IProjection Projection => CacheProperty(() =>
            new Projection(DisposeStack, PlatformAccess, Instrument, IOMColumn, IOMOptics));

        /// <summary>
        /// Chosen by server version: below the TEM713 constant the base Illumination is used,
        /// otherwise Illumination4 with its intensity-to-diameter conversion. The result is cached,
        /// so the choice is made once per instance.
        /// </summary>
        protected override IIllumination Illumination => CacheProperty(() =>
        {
            if (Instrument.Configuration.TemServerVersion < Constants.TEM713)
            {
                Log.Developer2.Information($"Using {typeof(Pillar.Illumination)} implementation on TEM version older than 7.13.");
                return new Pillar.Illumination(DisposeStack, PlatformAccess, Instrument, IOMColumn, IOMOptics);
            }

            Log.Developer2.Information($"Using {typeof(Pillar.Illumination4)} implementation on TEM version newer than 7.12.");
            return new Pillar.Illumination4(DisposeStack, PlatformAccess, Instrument, IOMColumn, IOMOptics);
        });

        protected override IAberrationFreeImageBeamShift AberrationFreeImageBeamShift => CacheProperty(() =>
            new AberrationFreeImageBeamShift(DisposeStack, PlatformAccess, Instrument,
                PlatformAccess.ConfigHelper, IOMOptics));

        /// <summary>
        /// The energy filter object passed to the constructor is resolved into a wrapper once, by
        /// GetSupportedEnergyFilter.
        /// </summary>
        protected override IEnergyFilter EnergyFilter => CacheProperty(() => GetSupportedEnergyFilter(IOMEnergyFilter));

        protected override IProbeCorrector ProbeCorrector => CacheProperty(() =>
            new ProbeCorrector(DisposeStack, PlatformAccess, Instrument, IOMOptics));

        protected override IDistortionCorrection DistortionCorrection => CacheProperty(() =>
            new DistortionCorrection(DisposeStack, PlatformAccess, Instrument, IOMOptics));

        /// <summary>
        /// These wrappers are built through the deflector helpers, so a missing deflector interface
        /// throws here on first access.
        /// </summary>
        protected override IBeamAcDeflectorAlignments BeamAcDeflectorAlignments => CacheProperty(() =>
            new BeamAcDeflectorAlignments(DisposeStack, PlatformAccess, Instrument, IOMOptics, IOMBeamAcDeflector.Alignments));

        protected override ICondenserDcDeflectorAlignments CondenserDcDeflectorAlignments => CacheProperty(() =>
            new CondenserDcDeflectorAlignments(DisposeStack, PlatformAccess, Instrument, IOMCondenserDcDeflector2.Alignments.As<IomOpticsAlignmentsRCW.ICondenserDcDeflectorAlignments3>()));

        /// <summary>
        /// The normalization object is cast to INormalization on each get and each set.
        /// </summary>
        protected override bool AutoNormalizeEnabled
        {
            get => ((IomOpticsRCW.INormalization)IOMColumn.Normalization).AutoNormalizeEnabled;
            set => ((IomOpticsRCW.INormalization)IOMColumn.Normalization).AutoNormalizeEnabled = value;
        }

        protected override double C3ImageDistanceParallelOffset
        {
            get => IOMC3Lens.ImageDistanceParallelOffset;
            set => IOMC3Lens.ImageDistanceParallelOffset = value;
        }

        protected override double SphericalAberrationCoefficient => IOMObjectiveLens.LensProperties.As<IomOpticsRCW.IObjectiveLensProperties2>().SphericalAberrationCoefficient;

        /// <summary>
        /// The lens type is cached, but SphericalAberrationCoefficient above is read from the lens
        /// on every access.
        /// </summary>
        protected override ObjectiveLensType ObjectiveLensType => CacheProperty(() => IOMObjectiveLens.LensProperties.As<IomOpticsRCW.IObjectiveLensProperties2>().LensType.ToOmpObjectiveLensType());

        protected override double IntensityPreset
        {
            get => IOMIOpticsAlignments3.IntensityPreset;
            set => IOMIOpticsAlignments3.IntensityPreset = value;
        }

        protected override bool AreCondenserDcDeflectorAlignmentsAvailable => true;


        public Optics(IDisposeStack disposeStack, IInstrument instrument, IPlatformAccess platformAccess,
            IomOpticsRCW.IColumn2_2 iomColumn,
            IomOpticsRCW.IOptics3 iomOptics, object iomEnergyFilter) : base(disposeStack, instrument, platformAccess, iomColumn, iomOptics, iomEnergyFilter)
        {
            // Fetched once here; the lens, deflector and alignment members read these fields
            // rather than going back to the optics object.
            IOMIOpticsAlignments3 = IOMOptics.Alignments.As<IomOpticsAlignmentsRCW.IOpticsAlignments3>();
            IOMIDeflectorCollection2 = IOMOptics.Deflectors.As<IomOpticsRCW.IDeflectorCollection2>();
            IOMILensCollection = IOMOptics.Lenses.As<IomOpticsRCW.ILensCollection>();

            // Reading IsAfisAllowed builds and caches the AFIS component. When AFIS is allowed,
            // enabling with subscription and DisableAfis are pushed together on the dispose stack
            // as one disposable action.
            if (IsAfisAllowed)
            {
                Log.Developer2.Information("AFIS allowed, enabling AFIS");
                DisposeStack.Push(new DisposableAction(() => EnableAFIS(skipSubscription:false), DisableAfis));
            }
            else
            {
                Log.Developer2.Information("AFIS not allowed");
            }
        }


        #region base class DoX() implementations


        protected override void BlankBeam()
        {
            IOMColumn.BlankBeam();
        }

        protected override void UnBlankBeam()
        {
            // A beam that is already unblanked returns at once, with no settling wait.
            if (IOMColumn.GetBeamBlanked() == false)
                return;

            // A negative configured time means it has not been set yet; it is filled in and saved
            // once before use.
            if (Instrument.OmpConfiguration.BeamBlankerUnblankSettingTime < 0)
                InitializeBlankerSettlingTime();
            
            var blankerSettlingTime = TimeSpan.FromSeconds(Instrument.OmpConfiguration.BeamBlankerUnblankSettingTime);

            IOMColumn.UnblankBeam();

            Log.Developer2.Information("UnBlankBeam",
                $"Beam unBlanked. Wait for settling time: {TimeSpanFormatter.Format(blankerSettlingTime)}.");

            // Blocks the calling thread for the settling time, so with a time of 2.5 seconds the
            // caller returns 2.5 seconds after the unblank call.
            Task.Delay(blankerSettlingTime).Wait();
        }

        /// <summary>
        /// The requested lenses are converted into normalization properties and executed in a
        /// single call.
        /// </summary>
        protected override void NormalizeLenses(Rendario.Applications.Common.Omp.Interface.Lenses lenses)
        {
            ((IomOpticsRCW.INormalization)IOMColumn.Normalization).Execute(lenses.ToIomNormalizationProperties().ToArray());
        }

        protected override bool IsBeamBlanked()
        {
            return IOMColumn.GetBeamBlanked();
        }

        protected override ITransformationMatrix2D GetImageShiftToBeamShiftConversionMatrix()
        {
            return IOMIOpticsAlignments3.ImageShiftToBeamShiftConversionMatrix;
        }

        /// <summary>
        /// Returns false for every camera and does not touch the instrument.
        /// </summary>
        protected override bool DeactivateDoseProtector(ICameraDetector doseSensitiveCamera)
        {
            return false;
        }

        protected override string GetAlignmentsFolder()
        {
            return AlignmentsDirectory;
        }

        protected override Uri SaveAlignmentsToFile(string fileName)
        {
            var alignmentFullFileName = GetAlignmentFullFileName(fileName);

            // Any old file is deleted first, so the existence poll below can succeed only once the
            // new save has written the file.
            PlatformAccess.FileSystemProvider.DeleteFileSafe(alignmentFullFileName);
            IOMIOpticsAlignments3.SaveToFile(fileName);

            // The save call takes the bare name, but the poll checks the full path under
            // AlignmentsDirectory with the alignments extension. If the file does not appear
            // before the timeout, OpticsException is thrown.
            if (
                !Retry.RetryUntil(PlatformAccess.FileSystemProvider, provider => provider.FileExists(alignmentFullFileName),
                    Constants.SaveAlignmentsToFileTimeout, Constants.SaveAlignmentsToFilePollInterval))
                throw new OpticsException("Could not save alignment file.");

            return new Uri(alignmentFullFileName);
        }

        protected override void LoadAlignmentsFromFile(string fileName)
        {
            var alignmentFullFileName = GetAlignmentFullFileName(fileName);

            // The full path is checked first, so a missing file raises FileNotFoundException
            // naming that path before the instrument is asked to load the bare name.
            if (PlatformAccess.FileSystemProvider.FileExists(alignmentFullFileName) == false)
                throw new FileNotFoundException($"Alignment file '{alignmentFullFileName}' not found.");

            IOMIOpticsAlignments3.LoadFromFile(fileName);

        }

        protected override void SaveAlignments()
        {
            // Unlike the file methods, this stores the alignments through the registry call and
            // waits for no file.
            IOMIOpticsAlignments3.SaveToRegistry();
        }

        #endregion

        #region properties and methods to implement in concrete classes.
        /// <summary>
        /// Checks run from most specific to least, so an object exposing IEnergyFilter4 gets
        /// EnergyFilter4 even if it also matches IEnergyFilter. Null yields the shared unavailable
        /// instance, and any other object throws EnergyFilterException.
        /// </summary>
        protected virtual IEnergyFilter GetSupportedEnergyFilter(object energyFilter)
        {
            if (energyFilter == null)
            {
                Log.Developer1.Information($"No EnergyFilter present, returning {nameof(UnAvailableEnergyFilter)}.");
                return UnAvailableEnergyFilter.Instance;
            }

            var ef4 = energyFilter as IOM.IEnergyFilter4;
            if (ef4 != null)
            {
                Log.Developer1.Information(
                    $"Detected IEnergyFilter4, returning {typeof(EnergyFilter4).FullName}.");

                return new EnergyFilter4(DisposeStack, PlatformAccess, Instrument, ef4);
            }

            var ef = energyFilter as IOM.IEnergyFilter;
            if (ef != null)
            {
                Log.Developer1.Information(
                    $"Detected IEnergyFilter, returning {typeof(EnergyFilter).FullName}.");

                return new EnergyFilter(DisposeStack, PlatformAccess, Instrument, ef);
            }

            throw new EnergyFilterException($"'{energyFilter}' is not supported.");
        }

        #endregion

        #region AFIS

        /// <summary>
        /// Both flags must hold, so an AFIS that is allowed but not calibrated stays off.
        /// </summary>
        protected bool IsAfisAllowed => AberrationFreeImageBeamShift.IsAllowed && AberrationFreeImageBeamShift.IsCalibrated;
        #endregion

        #region Beam Blanker



        private void InitializeBlankerSettlingTime()
        {
            // Repeats the caller's check, so when a non-negative time is already set nothing
            // changes and nothing is saved.
            if (Instrument.OmpConfiguration.BeamBlankerUnblankSettingTime >= 0)
                return;

            // Polara gets the Talos constant and every other family gets the default fast blanker
            // constant. The value is saved, so later calls skip this step.
            Instrument.OmpConfiguration.BeamBlankerUnblankSettingTime =
                Instrument.Configuration.ProductFamily == Rendario.Applications.Common.Omp.Interface.MicroscopeType.Polara
                    ? Constants.TalosBeamBlankerUnBlankSettlingTimeInSeconds
                    : Constants.DefaultFastBeamBlankerUnBlankSettlingTimeInSeconds;

            Instrument.OmpConfiguration.Save();
        }

        #endregion


        private string GetAlignmentFullFileName(string fileName)
        {
            // For the name "x" this gives AlignmentsDirectory combined with "x" followed by the
            // alignments extension.
            return Path.Combine(AlignmentsDirectory, fileName + Constants.AlignmentsFileExtension);
        }


        /// <summary>
        /// skipSubscription lets the re-enable path avoid attaching the change handler a second
        /// time.
        /// </summary>
        private void EnableAFIS(bool skipSubscription = false)
        {
            AberrationFreeImageBeamShift.Enable();
            if(skipSubscription == false)
                AberrationFreeImageBeamShift.IsEnabledChanged += OnAberrationFreeImageBeamShiftIsEnabledChanged;
        }

        private void DisableAfis()
        {
            // The handler is removed before disabling, so the resulting change event is not turned
            // back into a re-enable.
            AberrationFreeImageBeamShift.IsEnabledChanged -= OnAberrationFreeImageBeamShiftIsEnabledChanged;
            AberrationFreeImageBeamShift.Disable();
        }

        private void OnAberrationFreeImageBeamShiftIsEnabledChanged(object sender, Rendario.EventArgs<bool> e)
        {
            // Only a change to disabled acts here. Re-enabling passes true, so the handler stays
            // subscribed exactly once.
            if (e.Data)
                return;
            Log.Developer1.Information("AFIS was disabled, re-enabling it.");

            EnableAFIS(true);
        }
    }
}
