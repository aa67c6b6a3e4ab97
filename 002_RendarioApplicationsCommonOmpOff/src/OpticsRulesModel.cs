using Rendario.Applications.Common.Omp.Interface;
using Rendario.SharedObjects;

namespace Rendario.Applications.Common.Omp.Offline
{
    /// <summary>
    /// The rules that tie the offline instrument's modes together, as the live instrument's column
    /// does: an instrument mode sets the projector and probe modes it needs and starts in the SA
    /// series; the objective lens mode follows the magnification series (LM: probe dominated, else
    /// image dominated).
    /// </summary>
    internal static class OpticsRulesModel
    {
        /// <summary>TEM (and EFTEM) image with a nano-probe; STEM scans a micro-probe with the projector in diffraction.</summary>
        public static void SetupInstrument(InstrumentMode mode, IProjection projection, IIllumination illumination)
        {
            if (mode == InstrumentMode.STEM)
            {
                projection.Mode = ProjectionMode.DIFFRACTION;
                illumination.ProbeMode = ProbeMode.Micro;
            }
            else
            {
                projection.Mode = ProjectionMode.IMAGING;
                illumination.ProbeMode = ProbeMode.Nano;
            }
            projection.MagnificationSeries = MagnificationSeries.SA;
        }

        public static ColumnMode GetMode(Instrument instrument, Projection projection, Illumination illumination)
        {
            return new ColumnMode
            {
                InstrumentMode = instrument.Mode,
                ProjectionMode = projection.Mode,
                ObjectiveLensMode = projection.MagnificationSeries == MagnificationSeries.LM
                    ? ObjectiveLensMode.ProbeDominated
                    : ObjectiveLensMode.ImageDominated,
                ProbeMode = illumination.ProbeMode,
                IlluminationMode = illumination.IlluminationMode,
            };
        }

        /// <summary>The instrument mode first (with its rules), then the parts of the column mode.</summary>
        public static void SetMode(ColumnMode mode, Instrument instrument, Projection projection, Illumination illumination)
        {
            instrument.Mode = mode.InstrumentMode;
            projection.Mode = mode.ProjectionMode;
            projection.MagnificationSeries = mode.ObjectiveLensMode == ObjectiveLensMode.ProbeDominated
                ? MagnificationSeries.LM
                : MagnificationSeries.SA;
            illumination.ProbeMode = mode.ProbeMode;
            illumination.IlluminationMode = mode.IlluminationMode;
        }

        /// <summary>The column mode stored optics settings need: scanning is STEM, imaging with the filter EFTEM, else TEM.</summary>
        public static void SetMode(SharedObjects.Optics optics, Instrument instrument, Projection projection, Illumination illumination)
        {
            SetMode(new ColumnMode
            {
                InstrumentMode = optics.ColumnOperatingMode == ColumnOperatingMode.ImagingScanning
                    ? InstrumentMode.STEM
                    : optics.EFTEMOn ? InstrumentMode.EFTEM : InstrumentMode.TEM,
                ProjectionMode = optics.ProjectorMode == ProjectorMode.Diffraction ? ProjectionMode.DIFFRACTION : ProjectionMode.IMAGING,
                ObjectiveLensMode = optics.ObjectiveLensMode,
                ProbeMode = optics.ProbeMode,
                IlluminationMode = illumination.IlluminationMode,
            }, instrument, projection, illumination);
        }
    }
}
