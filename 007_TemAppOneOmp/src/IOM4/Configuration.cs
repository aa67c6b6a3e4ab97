/*
 * Answers IConfiguration from the server. Most flags and names are read straight from the
 * commercial configuration on every access, while the objective lens type and the monochromator
 * check walk the instrument's column objects. Server enum values are mapped through switches,
 * unknown ones throw OmpException, and StageType follows the autoloader flag. The only value held
 * locally is an optional STEM override.
 */
using System;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Omp.Interface.Types;
using IomComercialInfoRCW;
using TemApp.Core.Utilities.Dispose;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.IOM4.Extensions;

namespace TemApp.OneOmp.IOM4
{
    /// <summary>
    /// What the instrument is and has fitted, as the server's commercial configuration tells it; the
    /// objective lens type comes from the objective lens, the monochromator's presence from the
    /// source. STEM may be switched off by the application for the rest of the session.
    /// </summary>
    public class Configuration : DisposableObjectBase, Rendario.Applications.Common.Omp.Interface.IConfiguration
    {
        private readonly IomCoreRCW.IInstrument4 _iomInstrument;
        private readonly IomComercialInfoRCW.IConfiguration _iomConfiguration;
        /// <summary>
        /// Stays null until StemAvailable is set. Once set, it replaces the server's StemInstalled
        /// value for the life of this instance.
        /// </summary>
        private bool? _stemAvailable;

        public Configuration(IDisposeStack disposeStack, IInstrument instrument, IomCoreRCW.IInstrument4 iomInstrument, IomComercialInfoRCW.IConfiguration iomConfiguration)
            : base(disposeStack)
        {
            _iomInstrument = iomInstrument.ThrowWhenNull(nameof(iomInstrument));
            _iomConfiguration = iomConfiguration.ThrowWhenNull(nameof(iomConfiguration));
        }

        /// <summary>The family the server names; an unknown name throws <see cref="OmpException"/>.</summary>
        public MicroscopeType ProductFamily =>
            Enum.TryParse(_iomConfiguration.ProductFamily, true, out MicroscopeType family)
                ? family
                : throw new OmpException($"Unknown product family '{_iomConfiguration.ProductFamily}'.");

        /// <summary>
        /// Always OnLine; no server value is consulted.
        /// </summary>
        public SystemType SystemType => SystemType.OnLine;

        public string ProductId => _iomConfiguration.ProductId;

        public string ProductName => _iomConfiguration.ProductName;

        public string ProductVersion => _iomConfiguration.ProductVersion;

        public string InstrumentSerial => _iomConfiguration.SerialNumber;

        /// <summary>
        /// Parsed on every read. Text that is not a version makes Version.Parse throw, without any
        /// OmpException conversion.
        /// </summary>
        public Version TemServerVersion => Version.Parse(_iomConfiguration.ServerVersion);

        /// <summary>
        /// Only two outcomes: an installed piezo stage is reported as TwoAxis, otherwise None.
        /// </summary>
        public CompuStagePiezoConfiguration CompuStagePiezoConfiguration =>
            _iomConfiguration.PiezoStageInstalled ? CompuStagePiezoConfiguration.TwoAxis : CompuStagePiezoConfiguration.None;

        public CondenserLensSystem CondenserLensSystem
        {
            get
            {
                // For example, the three-lens value maps to Manual and the assisted three-lens
                // value to AssistedAlignments. Any other value throws OmpException naming it.
                switch (_iomConfiguration.CondenserLensSystem)
                {
                    case enCondenserLensSystem.enCondenserLensSystem_TwoLens:
                        return CondenserLensSystem.Two;
                    case enCondenserLensSystem.enCondenserLensSystem_ThreeLens:
                        return CondenserLensSystem.Manual;
                    case enCondenserLensSystem.enCondenserLensSystem_ThreeLensAssisted:
                        return CondenserLensSystem.AssistedAlignments;
                    default:
                        throw new OmpException($"Unknown condenser lens system '{_iomConfiguration.CondenserLensSystem}'.");
                }
            }
        }

        /// <summary>The gun; a source without a field emission gun throws <see cref="OmpException"/>.</summary>
        public FegType Feg
        {
            get
            {
                // Only the standard and ultra-high-tension values map. Any other value throws, so
                // a caller gets an OmpException rather than a default.
                switch (_iomConfiguration.FegType)
                {
                    case enFegType.enFegType_Standard:
                        return FegType.FegSTA;
                    case enFegType.enFegType_UltraHighTension:
                        return FegType.UHT;
                    default:
                        throw new OmpException("The instrument has no field emission gun.");
                }
            }
        }

        /// <summary>
        /// On each read it walks column, optics, the lens collection indexed by the objective lens,
        /// and that lens's properties, casting with As at each step. It then maps the lens type
        /// through ToOmpObjectiveLensType.
        /// </summary>
        public ObjectiveLensType ObjectiveLensType =>
            _iomInstrument.Column.Optics.As<IomOpticsRCW.IOptics3>().Lenses.As<IomOpticsRCW.ILensCollection>()[IomOpticsRCW.enLens.enLens_Objective]
                .As<IomOpticsRCW.IObjectiveLens2>().LensProperties.As<IomOpticsRCW.IObjectiveLensProperties2>().LensType.ToOmpObjectiveLensType();

        /// <summary>
        /// Example: AutoloaderInstalled true gives AutoloaderCompuStage, and false gives
        /// CompuStage.
        /// </summary>
        public StageType StageType => AutoloaderAvailable ? StageType.AutoloaderCompuStage : StageType.CompuStage;

        public bool StemAvailable
        {
            // Example: if StemInstalled is true and the application sets false, every later read
            // returns false. Before any set, the server value is read each time.
            get => _stemAvailable ?? _iomConfiguration.StemInstalled;
            set => _stemAvailable = value;
        }

        public bool EdxAvailable => _iomConfiguration.EdxInstalled;

        public bool FlucamAvailable => _iomConfiguration.FlucamInstalled;

        public bool ImageCorrectorAvailable => _iomConfiguration.ImageCorrectorInstalled;

        public bool ProbeCorrectorAvailable => _iomConfiguration.ProbeCorrectorInstalled;

        /// <summary>
        /// IsMonochromatorAvailable below adds a source check to this flag. If the flag is false,
        /// the source is never queried. If the cast source is null, ?. yields null and the result
        /// is false instead of an exception.
        /// </summary>
        public bool MonochromatorAvailable => _iomConfiguration.MonochromatorInstalled;

        /// <summary>Installed, and the source hands one out.</summary>
        public bool IsMonochromatorAvailable =>
            MonochromatorAvailable && _iomInstrument.Column.Source.As<IomGunRCW.ISource>()?.Monochromator != null;

        public bool PhasePlateAvailable => _iomConfiguration.PhasePlateInstalled;

        public bool AutomaticAperturesAvailable => _iomConfiguration.AutomaticAperturesInstalled;

        /// <summary>
        /// Also drives StageType above, so the two change together.
        /// </summary>
        public bool AutoloaderAvailable => _iomConfiguration.AutoloaderInstalled;

        public bool AutomatedCryoBoxAvailable => _iomConfiguration.AutomatedCryoBoxInstalled;

        public bool HealthMonitoringAvailable => _iomConfiguration.HealthMonitoringInstalled;

        public bool IsIntegratedVibrationIsolationSystemConfigured => _iomConfiguration.IntegratedVibrationIsolationSystemInstalled;

        public bool IsLorentzModeAvailable => _iomConfiguration.LorentzModeInstalled;
    }
}
