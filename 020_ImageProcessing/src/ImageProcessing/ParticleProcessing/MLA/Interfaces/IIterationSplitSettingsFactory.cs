/*
 * Derives the three per-iteration values from an iteration number and the full
 * IMlaSplitterSettings, which holds both base values and step sizes.
 */
namespace ImageProcessing.ParticleProcessing.MLA.Interfaces
{
    public interface IIterationSplitSettingsFactory
    {
        IIterationSplitSettings Create(int currentIteration, IMlaSplitterSettings splitterSettings);
        
    }
}
