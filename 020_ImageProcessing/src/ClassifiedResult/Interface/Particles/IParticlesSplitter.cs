/*
 * Declares the disposable splitter used per tile. FindParticleFragments takes the tile, its grey
 * BSE image, the settings and a cancellation token, and returns the fragments found. The optional
 * produceTestingResults flag and SaveTestingResults are its testing path; SaveTestingResults
 * writes to a directory and returns the IParticleSplittingTestResults.
 */
using System;
using System.Threading;
using ClassifiedResult.Interface.DataSource;
using Emgu.CV;
using Emgu.CV.Structure;
using ImageProcessing.ParticleProcessing;

namespace ClassifiedResult.Interface.Particles
{
    public interface
        IParticlesSplitter : IDisposable
    {
        IParticlesSeparationResult FindParticleFragments(ITile tile,
            Image<Gray, byte> tileBseImage, IParticleSplitterSettings particleSplitterSetting, CancellationToken cancellationToken, bool produceTestingResults = false);

        IParticleSplittingTestResults SaveTestingResults(string destinationDirectory);
    }
}
