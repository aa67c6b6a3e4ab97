/*
 * Attempts to split one particle, trying split types from the given sequence with the iteration's
 * settings. It returns an ISplitResults and supports cancellation and optional testing output.
 */
using System.Collections.Generic;
using System.Threading;

namespace ImageProcessing.ParticleProcessing.MLA.Interfaces
{
    public interface IParticleSplitterLoop
    {
        ISplitResults TrySplit(IProcessingParticle particleToSplit, IList<SplitType> splitSequence, IIterationSplitSettings iterationSettings, CancellationToken cancellationToken, bool produceTestingResults = false);
    }
}
