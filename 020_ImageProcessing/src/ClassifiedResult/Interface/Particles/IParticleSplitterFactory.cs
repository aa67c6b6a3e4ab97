/*
 * Declares the factory that turns a ParticleSplitterAlgorithm value into an IParticlesSplitter.
 */
namespace ClassifiedResult.Interface.Particles
{
    public interface IParticleSplitterFactory
    {
        IParticlesSplitter Create(ParticleSplitterAlgorithm alg);
    }
}
