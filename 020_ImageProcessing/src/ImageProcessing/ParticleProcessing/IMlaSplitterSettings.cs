/*
 * Holds the iteration count and the split sequence, plus three base values and three step sizes
 * named with the same letters.
 */
namespace ImageProcessing.ParticleProcessing
{
    public interface IMlaSplitterSettings
    {
        int LoopIterations { get; }
        SplitType[] SplitSequence { get; }

        int EDeaggAmount { get; }
        int TDeaggPercent { get; }
        int FDeaggThresh { get; }
        int EStepSize { get; }
        int TStepSize { get; }
        int FStepSize { get; }
    }
}
