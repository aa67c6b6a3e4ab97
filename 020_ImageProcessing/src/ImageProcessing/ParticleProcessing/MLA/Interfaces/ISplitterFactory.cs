/*
 * Creates the IDeagg for a given SplitType, or the first-pass splitter. Both creation methods take
 * the tile BSE image, upper and lower background thresholds, and a minimum particle size in
 * pixels.
 */
namespace ImageProcessing.ParticleProcessing.MLA.Interfaces
{
    public interface ISplitterFactory
    {
        IDeagg CreateDeaggSplitter(SplitType splitterType, IImage8Bit tileBseImage, short upperBackgroundThreshold, short lowerBackgroundThreshold, int minimumParticleSizeInPixels);

        IFirstPassSplitter CreateFirstPassSplitter(IImage8Bit tileBseImage, short upperBackgroundThreshold, short lowerBackgroundThreshold, int minimumParticleSizePixels);
    }
}
