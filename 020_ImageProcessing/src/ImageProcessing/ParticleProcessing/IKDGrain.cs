/*
 * Pairs a dominant point with a rectangular region, and implements RBush's ISpatialData so it can
 * be stored in an RBush spatial index.
 */
using System.Drawing;
using Rendario.Applications.NanoMineral.BasicTypes.Classification;
using RBush;

namespace ImageProcessing.ParticleProcessing
{
    public interface IKDGrain : ISpatialData
    {
        IDominantPoint DominantPoint { get; }
        Rectangle Region { get; }
    }
}
