/*
 * Carries the fragments a splitter produced together with the splitter settings object.
 */
using System.Collections.Generic;
using ClassifiedResult.Interface.Particles;

namespace ImageProcessing.ParticleProcessing
{
    public interface IParticlesSeparationResult
    {
        IList<IParticleFragment<byte>> ParticleFragments { get; }
        IParticleSplitterSettings ParticleSplitSettings { get; }
    }
}
