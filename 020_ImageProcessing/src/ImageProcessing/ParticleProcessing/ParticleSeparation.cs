/*
 * Holds a separation threshold and three particle factories (one typed over bool, two over short),
 * all set once by the constructor and read-only afterwards.
 */
using ClassifiedResult.Interface.Particles;

namespace ImageProcessing.ParticleProcessing
{
    public class ParticleSeparation
    {
        private readonly double _separationThresholdMicrons;

        private readonly IParticleFactory<bool> _particleMaskFactory;

        private readonly IParticleFactory<short> _particleFactory;

        private readonly IParticleFragmentFactory<short> _particleFragmentFactory;

        public ParticleSeparation(
            double separationThresholdMicrons,
            IParticleFactory<bool> particleMaskFactory,
            IParticleFactory<short> particleFactory,
            IParticleFragmentFactory<short> particleFragmentFactory)
        {
            // Arguments are stored as given, with no range check on the threshold and no null
            // check on any factory, so a null factory passes construction unnoticed.
            _separationThresholdMicrons = separationThresholdMicrons;
            _particleMaskFactory = particleMaskFactory;
            _particleFactory = particleFactory;
            _particleFragmentFactory = particleFragmentFactory;
        }
    }
}
