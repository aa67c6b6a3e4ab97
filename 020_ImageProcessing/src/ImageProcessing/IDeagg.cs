/*
 * Declares a disposable splitter that takes one processing particle and returns the particles
 * split from it, using the per-iteration settings. TestingResults exposes the step output when
 * testing results are requested.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using ClassifiedResult.Interface.Particles;
using ImageProcessing.ParticleProcessing.MLA;

namespace ImageProcessing
{
    public interface IDeagg : IDisposable
    {
        IParticleSplittingTestResults TestingResults { get; }
        List<IProcessingParticle> Deagglomerate(IProcessingParticle inputImage, IIterationSplitSettings iterationSettings, CancellationToken cancellationToken = default, bool produceTestingResults = false);
    }
}
