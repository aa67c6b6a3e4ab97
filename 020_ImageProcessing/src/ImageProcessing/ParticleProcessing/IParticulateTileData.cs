/*
 * Finds particles either for a whole dataset, as an IParticleCollection, or for one tile, as an
 * IParticlesSeparationResult. Unlike IParticlesSplitter, both methods take the concrete
 * ParticleSplitterSettings and the algorithm value directly. Cancellation is required, while
 * progress display and testing output are optional.
 */
using System.Threading;
using ClassifiedResult.Interface.DataSource;
using ClassifiedResult.Interface.Particles;
using Rendario.Applications.NanoMineral.BasicTypes;
using ImageProcessing.ParticleCollection;
using ImageProcessing.SampleSegmentation;

namespace ImageProcessing.ParticleProcessing
{
    public interface IParticulateTileData
    {        
        IParticleCollection FindParticles(IDataSet dataset,
            ParticleSplitterSettings particleSplitterSettings, ParticleSplitterAlgorithm particleSplitterAlgorithm,            
            CancellationToken cancellationToken, IProgressDisplay progressDisplay = null);
        
        IParticlesSeparationResult FindParticleFragments(ITile tile,
            ParticleSplitterSettings splitterSettings, ParticleSplitterAlgorithm particleSplitterAlgorithm,
            CancellationToken cancellationToken, bool produceTestingResults = false);
    }
}
