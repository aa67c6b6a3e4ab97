/*
 * Holds particles, exposing them as a read-only list and accepting them one at a time through Add
 * or in bulk through AddAll.
 */
using System.Collections.Generic;
using ClassifiedResult.Interface.Particles;

namespace ImageProcessing.ParticleCollection
{
    public interface IParticleCollection
    {
        IReadOnlyList<IParticle<byte>> Particles { get; }
        void Add(IParticle<byte> particle);
        void AddAll(IEnumerable<IParticle<byte>> particles);
    }
}
