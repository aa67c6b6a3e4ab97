/*
 * Answers one yes-or-no question about a list of processing particles.
 */
using System.Collections.Generic;

namespace ImageProcessing.ParticleProcessing.MLA.Interfaces
{
    public interface IEmptyParticlesChecker
    {
        bool AreAnyParticlesEmpty(IList<IProcessingParticle> particles);
    }
}
