/*
 * Holds the background threshold, the pixel size and the MLA settings. The minimum particle size
 * is exposed twice, once in microns and once in pixels.
 */
using Rendario.Applications.NanoMineral.Report.Types;

namespace ImageProcessing.ParticleProcessing
{
    public interface IParticleSplitterSettings
    {
        short BackgroundThreshold { get; }
        MicronsPerPixel BsePixelSize { get; }
        LengthMicrons MinimumParticleSize { get; }
        int MinimumParticleSizeInPixels { get; }
        MLA.MlaSplitterSettings MlaSplitSettings { get; }
    }
}
