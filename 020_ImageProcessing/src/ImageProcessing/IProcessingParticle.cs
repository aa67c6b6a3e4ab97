/*
 * Describes a particle during splitting: its BSE data, Emgu mask, pixel list, bounding rectangle,
 * offset within the tile image, and count of non-zero mask pixels. It is disposable.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Emgu.CV;
using Emgu.CV.Structure;
using ImageProcessing.ParticleProcessing.MLA;

namespace ImageProcessing
{
    public interface IProcessingParticle : IDisposable
    {
        IImage8Bit BseData { get; }
        Image<Gray, byte> Mask { get; }
        List<Point> Pixels { get; }
        Rectangle BoundingRectangle { get; }
        int XOffsetFromTileImage { get; }
        int YOffsetFromTileImage { get; }
        int CountNonZeroPixelsInMask { get; }
    }
}
