using System;
using System.Collections.Generic;
using System.Drawing;
using Rendario.Applications.NanoMineral.BasicTypes.Models;

namespace Rendario.Applications.NanoMineral.Database.ParticleReading
{
    /// <summary>
    /// A particle as read for drawing: its status and size, its BSE fragments and its classified
    /// pixels, all placed relative to the particle's bounds.
    /// </summary>
    public class ParticleData
    {
        public ParticleData(Guid id, ParticleStatus status, Size size, IReadOnlyCollection<BseFragmentData> fragments, IReadOnlyCollection<ClassifiedPixelData> classifiedPixels)
        {
            Id = id;
            Status = status;
            Size = size;
            Fragments = fragments;
            ClassifiedPixels = classifiedPixels;
        }

        public Guid Id { get; }

        public ParticleStatus Status { get; }

        public Size Size { get; }

        public IReadOnlyCollection<BseFragmentData> Fragments { get; }

        public IReadOnlyCollection<ClassifiedPixelData> ClassifiedPixels { get; }
    }

    /// <summary>
    /// The BSE grey levels of one fragment and where they go.
    /// </summary>
    public class BseFragmentData
    {
        public BseFragmentData(byte[,] bse, Rectangle bounds)
        {
            Bse = bse;
            Bounds = bounds;
        }

        public byte[,] Bse { get; }

        public Rectangle Bounds { get; }
    }

    /// <summary>
    /// One classified point: its position, its range's colour and the region (with mask) it
    /// represents.
    /// </summary>
    public class ClassifiedPixelData
    {
        public ClassifiedPixelData(Point position, Color colour, Rectangle representedRegion, byte[,,] representedRegionMask)
        {
            Position = position;
            Colour = colour;
            RepresentedRegion = representedRegion;
            RepresentedRegionMask = representedRegionMask;
        }

        public Point Position { get; }

        public Color Colour { get; }

        public Rectangle RepresentedRegion { get; }

        public byte[,,] RepresentedRegionMask { get; }
    }
}
