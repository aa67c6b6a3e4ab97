/*
 * Reports one split attempt: whether it succeeded, the child particles, which SplitType was used,
 * and the elapsed time.
 */
using System;
using System.Collections.Generic;

namespace ImageProcessing.ParticleProcessing.MLA.Interfaces
{
    public interface ISplitResults
    {
        bool SuccessfullySplit { get; }
        IEnumerable<IProcessingParticle> ParticlesSplitFromParent { get; }
        SplitType SplitTypeUsed { get; }
        TimeSpan TimeToSplit { get; }
    }
}
