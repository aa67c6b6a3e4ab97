/*
 * Builds a splitter loop from an IParticleSplitters, which holds the E, T and F IDeagg instances.
 */
namespace ImageProcessing.ParticleProcessing.MLA.Interfaces
{
    public interface IParticleSplitterLoopFactory
    {
        IParticleSplitterLoop Create(IParticleSplitters settings);
    }
}
