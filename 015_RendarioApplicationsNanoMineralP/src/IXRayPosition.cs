/*
 * One X-ray sample point: its coordinate, the image region it stands for, its id and its particle.
 */
using System.Drawing;
using Rendario.Applications.NanoMineral.BasicTypes;

namespace Rendario.Applications.NanoMineral.ProcessingTypes
{
    public interface IXRayPosition
    {
        Point XRayCoordinate { get; }
        IImageRegion RepresentedRegion { get; }
        IXRayId XrayId { get; }
        int ParticleId { get; }
    }
}
