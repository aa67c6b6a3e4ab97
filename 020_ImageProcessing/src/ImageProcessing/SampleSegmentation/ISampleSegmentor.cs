/*
 * Segments a sample into particles and grains. Particles can be found from an input image file or
 * from an IDataSet, and both results come as an IParticleCollection. Separate drawing-oriented
 * methods return ParticleData or GrainData from an 8-bit BSE image file. FindGrainsForDrawing also
 * takes grain segmentation settings and a callback that receives a list of GrainData. None of the
 * methods takes an algorithm argument; the two settable properties are the only algorithm choices
 * this interface exposes.
 */
using System.Collections.Generic;
using System.Threading;
using ClassifiedResult.Interface.DataSource;
using ClassifiedResult.Interface.Particles;
using Rendario.Applications.NanoMineral.BasicTypes;
using Rendario.Applications.NanoMineral.Database.ParticleReading;
using ImageProcessing.ParticleCollection;

namespace ImageProcessing.SampleSegmentation
{
    public interface ISampleSegmentor
    {
        ParticleSplitterAlgorithm ParticleSplitAlgorithm { get; set; }
        GrainSegmentationAlgorithm GrainSegmentationAlgorithm { get; set; }
        IEnumerable<ParticleData> FindParticlesForDrawing(
            string bse8BitImageFile,
            ParticleSplitterSettings particleSplitterSettings,
            CancellationToken cancellationToken);

        IParticleCollection FindParticles(
            string intputImage,
            ParticleSplitterSettings particleSplitterSettings,
            CancellationToken cancellationToken, IProgressDisplay progressDisplay = null);

        IParticleCollection FindParticles(IDataSet dataset,
            ParticleSplitterSettings particleSplitterSettings,
            CancellationToken cancellationToken, IProgressDisplay progressDisplay = null);

        IEnumerable<GrainData> FindGrainsForDrawing(
            string bse8BitImageFile,
            ParticleSplitterSettings particleSplitterSettings,
            GrainSegmentationSettings grainSegmentationSettings,
            CancellationToken cancellationToken,
            System.Action<List<GrainData>> acquisitionPointsFoundCallback
            );
    }
}
