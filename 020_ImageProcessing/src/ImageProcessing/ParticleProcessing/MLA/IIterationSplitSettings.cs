/*
 * Holds the three per-iteration values, a subset of IMlaSplitterSettings without the loop count,
 * sequence or step sizes.
 */
namespace ImageProcessing.ParticleProcessing.MLA
{
    public interface IIterationSplitSettings
    {
        int EDeaggAmount { get; }
        int TDeaggPercent { get; }
        int FDeaggThresh { get; }
    }
}
