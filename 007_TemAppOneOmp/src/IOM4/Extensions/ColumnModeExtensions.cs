/*
 * Converts column and illumination modes between the optics server's enums and the instrument
 * model's types, in both directions. The read side assembles a whole model column mode, and the
 * write side fills a server column mode in place. Some conversions send every value but one to a
 * default and never throw. Others have a case per value and throw OmpException through Unknown for
 * anything else. Illumination and condenser settings do not map one to one: a single model value
 * becomes a triple of illumination mode, probe sub-mode and free sub-mode, and some triples are
 * built from the server's current mode.
 */
using System.Collections.Generic;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.SharedObjects;
using IomOpticsRCW;

namespace TemApp.OneOmp.IOM4.Extensions
{
    /// <summary>
    /// Mappings between the server's column modes (operating, projector, probe, illumination with
    /// its sub-modes, objective lens mode, STEM focus strategy, normalisation groups) and the
    /// instrument model's. A model value the server has no mode for throws
    /// <see cref="OmpException"/>.
    /// </summary>
    public static class ColumnModeExtensions
    {
        /// <summary>
        /// Only the two imaging operating modes have a model counterpart; any other server value
        /// throws.
        /// </summary>
        public static InstrumentMode ToOmpInstrumentMode(this enColumnOperatingMode mode)
        {
            switch (mode)
            {
                case enColumnOperatingMode.en_COLOPMODE_IMAGING:
                    return InstrumentMode.TEM;
                case enColumnOperatingMode.en_COLOPMODE_IMAGING_SCANNING:
                    return InstrumentMode.STEM;
                default:
                    throw Unknown(mode);
            }
        }

        /// <summary>
        /// Every value other than ImagingScanning becomes plain imaging, so unlike the
        /// InstrumentMode overload below this never throws.
        /// </summary>
        public static enColumnOperatingMode ToIomColumnOperationMode(this ColumnOperatingMode mode)
        {
            return mode == ColumnOperatingMode.ImagingScanning ? enColumnOperatingMode.en_COLOPMODE_IMAGING_SCANNING : enColumnOperatingMode.en_COLOPMODE_IMAGING;
        }

        public static enColumnOperatingMode ToIomColumnOperationMode(this InstrumentMode mode)
        {
            switch (mode)
            {
                case InstrumentMode.TEM:
                    return enColumnOperatingMode.en_COLOPMODE_IMAGING;
                case InstrumentMode.STEM:
                    return enColumnOperatingMode.en_COLOPMODE_IMAGING_SCANNING;
                default:
                    throw Unknown(mode);
            }
        }

        /// <summary>
        /// Anything but diffraction reads as imaging, so an unexpected server value is not reported
        /// as an error.
        /// </summary>
        public static ProjectionMode ToOmpProjectionMode(this enProjectorMode mode)
        {
            return mode == enProjectorMode.en_PROJMODE_DIFFRACTION ? ProjectionMode.DIFFRACTION : ProjectionMode.IMAGING;
        }

        public static enProjectorMode ToIomProjectorMode(this ProjectorMode mode)
        {
            return mode == ProjectorMode.Diffraction ? enProjectorMode.en_PROJMODE_DIFFRACTION : enProjectorMode.en_PROJMODE_IMAGING;
        }

        /// <summary>
        /// Same rule as the ProjectorMode overload: only DIFFRACTION maps to diffraction, and every
        /// other value maps to imaging.
        /// </summary>
        public static enProjectorMode ToIomProjectorMode(this ProjectionMode mode)
        {
            return mode == ProjectionMode.DIFFRACTION ? enProjectorMode.en_PROJMODE_DIFFRACTION : enProjectorMode.en_PROJMODE_IMAGING;
        }

        /// <summary>
        /// Each of the three lens modes maps to its namesake and any other value throws;
        /// ToIomObjectiveLensMode is its exact inverse.
        /// </summary>
        public static ObjectiveLensMode ToOmpObjectiveLensMode(this enObjectiveLensMode mode)
        {
            switch (mode)
            {
                case enObjectiveLensMode.enObjectiveLensMode_ImageDominated:
                    return ObjectiveLensMode.ImageDominated;
                case enObjectiveLensMode.enObjectiveLensMode_ProbeDominated:
                    return ObjectiveLensMode.ProbeDominated;
                case enObjectiveLensMode.enObjectiveLensMode_Stem:
                    return ObjectiveLensMode.Stem;
                default:
                    throw Unknown(mode);
            }
        }

        public static enObjectiveLensMode ToIomObjectiveLensMode(this ObjectiveLensMode mode)
        {
            switch (mode)
            {
                case ObjectiveLensMode.ImageDominated:
                    return enObjectiveLensMode.enObjectiveLensMode_ImageDominated;
                case ObjectiveLensMode.ProbeDominated:
                    return enObjectiveLensMode.enObjectiveLensMode_ProbeDominated;
                case ObjectiveLensMode.Stem:
                    return enObjectiveLensMode.enObjectiveLensMode_Stem;
                default:
                    throw Unknown(mode);
            }
        }

        /// <summary>
        /// Only the microprobe value maps to Micro; every other server value, not just nanoprobe,
        /// reads as Nano.
        /// </summary>
        public static ProbeMode ToOmpProbeMode(this enProbeMode mode)
        {
            return mode == enProbeMode.en_PROBEMODE_MICROPROBE ? ProbeMode.Micro : ProbeMode.Nano;
        }

        /// <summary>
        /// Inverse of ToOmpProbeMode with the same default: anything but Micro is written as
        /// nanoprobe.
        /// </summary>
        public static enProbeMode ToIomProbeMode(this ProbeMode mode)
        {
            return mode == ProbeMode.Micro ? enProbeMode.en_PROBEMODE_MICROPROBE : enProbeMode.en_PROBEMODE_NANOPROBE;
        }

        /// <summary>The free illumination is fringe-free when its sub-mode says so.</summary>
        public static IlluminationMode ToOmpIlluminationMode(this enIlluminationMode_e mode, enIlluminationFreeSubMode freeSubMode)
        {
            // The free sub-mode is consulted only for the free illumination mode and is ignored
            // for probe, scan and unknown. Every free sub-mode other than fringe-free, for example
            // C2 off, reads as plain Free.
            switch (mode)
            {
                case enIlluminationMode_e.en_ILLUMODE_UNKNOWN:
                    return IlluminationMode.Unknown;
                case enIlluminationMode_e.en_ILLUMODE_PROBE:
                    return IlluminationMode.Probe;
                case enIlluminationMode_e.en_ILLUMODE_SCAN:
                    return IlluminationMode.Scan;
                case enIlluminationMode_e.en_ILLUMODE_FREE:
                    return freeSubMode == enIlluminationFreeSubMode.en_ILLUFREE_FRINGEFREE ? IlluminationMode.FringeFree : IlluminationMode.Free;
                default:
                    throw Unknown(mode);
            }
        }

        /// <summary>The server's illumination mode, probe sub-mode and free sub-mode for a model mode.</summary>
        public static (enIlluminationMode_e, enIlluminationProbeSubMode, enIlluminationFreeSubMode) ToIomIlluminationMode(this IlluminationMode mode)
        {
            // This is not a round trip with ToOmpIlluminationMode. uP and nP both go to the probe
            // mode, which reads back as Probe, so the micro/nano choice survives only in the probe
            // sub-mode. Scan carries the micro sub-mode and Free switches C2 off. For example,
            // Free gives (FREE, Off, C2_OFF), which reads back as Free because C2_OFF is not
            // fringe-free.
            switch (mode)
            {
                case IlluminationMode.Unknown:
                    return (enIlluminationMode_e.en_ILLUMODE_UNKNOWN, enIlluminationProbeSubMode.enIlluminationProbeSubMode_Off, enIlluminationFreeSubMode.en_ILLUFREE_NONE);
                case IlluminationMode.uP:
                    return (enIlluminationMode_e.en_ILLUMODE_PROBE, enIlluminationProbeSubMode.en_ILLUPROBE_MICRO, enIlluminationFreeSubMode.en_ILLUFREE_NONE);
                case IlluminationMode.nP:
                case IlluminationMode.Probe:
                    return (enIlluminationMode_e.en_ILLUMODE_PROBE, enIlluminationProbeSubMode.en_ILLUPROBE_NANO, enIlluminationFreeSubMode.en_ILLUFREE_NONE);
                case IlluminationMode.Scan:
                    return (enIlluminationMode_e.en_ILLUMODE_SCAN, enIlluminationProbeSubMode.en_ILLUPROBE_MICRO, enIlluminationFreeSubMode.en_ILLUFREE_NONE);
                case IlluminationMode.Free:
                    return (enIlluminationMode_e.en_ILLUMODE_FREE, enIlluminationProbeSubMode.enIlluminationProbeSubMode_Off, enIlluminationFreeSubMode.en_ILLUFREE_C2_OFF);
                case IlluminationMode.FringeFree:
                    return (enIlluminationMode_e.en_ILLUMODE_FREE, enIlluminationProbeSubMode.enIlluminationProbeSubMode_Off, enIlluminationFreeSubMode.en_ILLUFREE_FRINGEFREE);
                default:
                    throw Unknown(mode);
            }
        }

        /// <summary>One condenser lens is used when the free illumination switches C2 or C3 off; otherwise two.</summary>
        public static CondenserMode ToOmpCondenserMode(this enIlluminationFreeSubMode freeSubMode)
        {
            // For example, C3_OFF gives One, while NONE and FRINGEFREE both give Two.
            return freeSubMode == enIlluminationFreeSubMode.en_ILLUFREE_C2_OFF || freeSubMode == enIlluminationFreeSubMode.en_ILLUFREE_C3_OFF
                ? CondenserMode.One
                : CondenserMode.Two;
        }

        /// <summary>
        /// One condenser: the free illumination, keeping the lens switched off (C2 unless it is C3 now);
        /// two condensers: the probe illumination of the current probe sub-mode.
        /// </summary>
        public static (enIlluminationMode_e, enIlluminationProbeSubMode, enIlluminationFreeSubMode) ToIomCondenserMode(this CondenserMode mode, IColumnMode2 columnMode)
        {
            // The result depends on the current column mode as well as on the requested condenser
            // mode, so the mode passed in should be the server's current one.
            switch (mode)
            {
                case CondenserMode.One:
                    // Keeps the current probe sub-mode and a C3-off selection; any other free
                    // sub-mode, including fringe-free or none, becomes C2 off.
                    return (enIlluminationMode_e.en_ILLUMODE_FREE, columnMode.IlluminationProbeSubMode,
                        columnMode.IlluminationFreeSubMode == enIlluminationFreeSubMode.en_ILLUFREE_C3_OFF ? enIlluminationFreeSubMode.en_ILLUFREE_C3_OFF : enIlluminationFreeSubMode.en_ILLUFREE_C2_OFF);
                case CondenserMode.Two:
                    // Leaving the free mode falls back to probe, and any other current mode, such
                    // as scan, is kept. For example, current (FREE, NANO, C3_OFF) gives (PROBE,
                    // NANO, NONE), and (SCAN, MICRO, NONE) stays unchanged.
                    return (columnMode.IlluminationMode == enIlluminationMode_e.en_ILLUMODE_FREE ? enIlluminationMode_e.en_ILLUMODE_PROBE : columnMode.IlluminationMode,
                        columnMode.IlluminationProbeSubMode, enIlluminationFreeSubMode.en_ILLUFREE_NONE);
                default:
                    throw Unknown(mode);
            }
        }

        /// <summary>Sub-mode One switches C2 off, Two switches C3 off.</summary>
        public static CondenserSubMode ToOmpCondenserSubMode(this enIlluminationFreeSubMode freeSubMode)
        {
            // Any free sub-mode other than C3 off, including NONE and FRINGEFREE, reads as One.
            return freeSubMode == enIlluminationFreeSubMode.en_ILLUFREE_C3_OFF ? CondenserSubMode.Two : CondenserSubMode.One;
        }

        /// <summary>The free illumination with the sub-mode's lens off; a scanning column keeps the micro-probe, imaging the nano-probe.</summary>
        public static (enIlluminationMode_e, enIlluminationProbeSubMode, enIlluminationFreeSubMode) ToIomCondenserSubMode(this CondenserSubMode subMode, enColumnOperatingMode operatingMode)
        {
            // Unlike ToIomCondenserMode, the probe sub-mode comes from the operating mode, not
            // from the column's current probe sub-mode: scanning gives micro, and anything else
            // gives nano.
            var probeSubMode = operatingMode == enColumnOperatingMode.en_COLOPMODE_IMAGING_SCANNING
                ? enIlluminationProbeSubMode.en_ILLUPROBE_MICRO
                : enIlluminationProbeSubMode.en_ILLUPROBE_NANO;
            var freeSubMode = subMode == CondenserSubMode.Two ? enIlluminationFreeSubMode.en_ILLUFREE_C3_OFF : enIlluminationFreeSubMode.en_ILLUFREE_C2_OFF;
            return (enIlluminationMode_e.en_ILLUMODE_FREE, probeSubMode, freeSubMode);
        }

        public static C2CrossoverMode ToOmpC2CrossoverMode(this enIlluminationProbeSubMode probeSubMode)
        {
            // Off, which ToIomIlluminationMode writes for Free, FringeFree and Unknown, has no
            // crossover mode and throws.
            switch (probeSubMode)
            {
                case enIlluminationProbeSubMode.en_ILLUPROBE_MICRO:
                    return C2CrossoverMode.Micro;
                case enIlluminationProbeSubMode.en_ILLUPROBE_NANO:
                    return C2CrossoverMode.Nano;
                default:
                    throw Unknown(probeSubMode);
            }
        }

        /// <summary>
        /// Anything but Micro is written as nano, so this never returns Off.
        /// </summary>
        public static enIlluminationProbeSubMode ToIomIlluminationProbeSubMode(this C2CrossoverMode mode)
        {
            return mode == C2CrossoverMode.Micro ? enIlluminationProbeSubMode.en_ILLUPROBE_MICRO : enIlluminationProbeSubMode.en_ILLUPROBE_NANO;
        }

        /// <summary>
        /// Each of the three server strategies maps to one mechanism; a value without a case
        /// throws.
        /// </summary>
        public static StemFocusMechanism ToOmpStemFocusMechanism(this enStemFocusStrategy strategy)
        {
            switch (strategy)
            {
                case enStemFocusStrategy.enStemFocusStrategy_Objective:
                    return StemFocusMechanism.ObjectiveLens;
                case enStemFocusStrategy.enStemFocusStrategy_ObjectiveRaw:
                    return StemFocusMechanism.ObjectiveLensRaw;
                case enStemFocusStrategy.enStemFocusStrategy_Intensity:
                    return StemFocusMechanism.IntensityRange;
                default:
                    throw Unknown(strategy);
            }
        }

        /// <summary>UseCurrentStrategy names no strategy of the server's and throws.</summary>
        public static enStemFocusStrategy ToIomStemFocusStrategy(this StemFocusMechanism mechanism)
        {
            switch (mechanism)
            {
                case StemFocusMechanism.ObjectiveLens:
                    return enStemFocusStrategy.enStemFocusStrategy_Objective;
                case StemFocusMechanism.ObjectiveLensRaw:
                    return enStemFocusStrategy.enStemFocusStrategy_ObjectiveRaw;
                case StemFocusMechanism.IntensityRange:
                    return enStemFocusStrategy.enStemFocusStrategy_Intensity;
                default:
                    throw Unknown(mechanism);
            }
        }

        public static ObjectiveLensType ToOmpObjectiveLensType(this enObjectiveLensType type)
        {
            // Only the high-resolution pole piece is known; every other lens type throws.
            switch (type)
            {
                case enObjectiveLensType.enObjectiveLensType_HighResolutionPole:
                    return ObjectiveLensType.High_Res_Pole;
                default:
                    throw Unknown(type);
            }
        }

        /// <summary>The server's normalisation groups of the lens groups given, in the order condenser, objective, projector.</summary>
        public static IEnumerable<enNormalizationProperty> ToIomNormalizationProperties(this Lenses lenses)
        {
            // Runs lazily as an iterator, so nothing is checked until the result is enumerated. A
            // value with none of the three flags yields an empty sequence.
            if (lenses.HasFlag(Lenses.Condenser))
                yield return enNormalizationProperty.enNormalizationProperty_Condenser;
            if (lenses.HasFlag(Lenses.Objective))
                yield return enNormalizationProperty.enNormalizationProperty_Objective;
            if (lenses.HasFlag(Lenses.Projector))
                yield return enNormalizationProperty.enNormalizationProperty_Projector;
        }

        public static ColumnMode ToColumnMode(this IColumnMode2 mode)
        {
            // Each conversion below may throw OmpException, so one unmappable part fails the whole
            // read. An unknown illumination mode is mapped to Unknown and does not throw.
            return new ColumnMode
            {
                InstrumentMode = mode.ColumnOperatingMode.ToOmpInstrumentMode(),
                ProjectionMode = mode.ProjectorMode.ToOmpProjectionMode(),
                ObjectiveLensMode = mode.ObjectiveLensMode.ToOmpObjectiveLensMode(),
                ProbeMode = mode.ProbeMode.ToOmpProbeMode(),
                IlluminationMode = mode.IlluminationMode.ToOmpIlluminationMode(mode.IlluminationFreeSubMode)
            };
        }

        /// <summary>
        /// Same result as ToColumnMode, typed as the model interface.
        /// </summary>
        public static IColumnMode ToOmpColumnMode(this IColumnMode2 mode)
        {
            return mode.ToColumnMode();
        }

        /// <summary>Writes the parts a model column mode describes into the server's mode; returns the same mode.</summary>
        public static IColumnMode2 UpdateIomColumnMode(this IColumnMode2 mode, IColumnMode value)
        {
            // Properties are set one by one on the server's mode, so if a later conversion throws,
            // the parts written before it stay changed.
            mode.ColumnOperatingMode = value.InstrumentMode.ToIomColumnOperationMode();
            mode.ProjectorMode = value.ProjectionMode.ToIomProjectorMode();
            mode.ObjectiveLensMode = value.ObjectiveLensMode.ToIomObjectiveLensMode();
            mode.ProbeMode = value.ProbeMode.ToIomProbeMode();
            (mode.IlluminationMode, mode.IlluminationProbeSubMode, mode.IlluminationFreeSubMode) = value.IlluminationMode.ToIomIlluminationMode();
            return mode;
        }

        /// <summary>Writes the modes stored optics settings need into the server's mode; returns the same mode.</summary>
        public static IColumnMode2 UpdateIomColumnMode(this IColumnMode2 mode, Optics optics)
        {
            // Only the four mode fields are written; the illumination fields keep whatever the
            // mode already held.
            mode.ColumnOperatingMode = optics.ColumnOperatingMode.ToIomColumnOperationMode();
            mode.ProjectorMode = optics.ProjectorMode.ToIomProjectorMode();
            mode.ObjectiveLensMode = optics.ObjectiveLensMode.ToIomObjectiveLensMode();
            mode.ProbeMode = optics.ProbeMode.ToIomProbeMode();
            return mode;
        }

        private static OmpException Unknown<T>(T value)
        {
            // Returned rather than thrown, so each switch can end with throw Unknown(x). The
            // message carries the enum's type name and the value as text.
            return new OmpException($"{typeof(T).Name} '{value}' has no counterpart.");
        }
    }
}
