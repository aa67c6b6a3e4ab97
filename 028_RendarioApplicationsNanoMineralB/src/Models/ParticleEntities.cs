/*
 * Entities that persist the analysis results of particles: shape properties, fragments with their
 * compressed BSE images, per-range areas, weight summaries and measured-point lookups, plus
 * ParticleWeightFactory, which builds the weight summaries in memory. Each mapped entity has a
 * protected parameterless constructor that leaves every property at its default, and a public
 * constructor that fills it. Several entities take their key from another entity's id (BSE data
 * from its fragment, a composition property from its particle, a spatial lookup from its measured
 * point), so each of those is paired one-to-one with its owner. Callers hand grains and particle
 * sizes to ParticleWeightFactory over any number of calls, then read the summaries from
 * CreateParticleCompositionProperties; a lock guards the state the two share.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Drawing;
using System.Linq;
using Nano.Utils.Common;
using Nano.Utils.Common.Databases;
using Nano.Utils.Common.Geometry;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
    /// <summary>
    /// Shape and size properties of a particle or of one of its fragments.
    /// </summary>
    [Table("ParticleProperties")]
    public class ParticleProperties
    {
        protected ParticleProperties()
        {
        }

        public ParticleProperties(double pixelAreaIncludingInternalPorosity, double greensArea, double perimeterLength, double esd, double? maximumInscribedCircleUm, string perimeterEncoded, PointDouble stageCentroid)
        {
            // The id comes from DatabaseGuidFactory here; fragments, by contrast, take the id
            // their caller supplies.
            Id = DatabaseGuidFactory.NextSequentialGuid();
            PixelAreaIncludingInternalPorosity = pixelAreaIncludingInternalPorosity;
            GreensArea = greensArea;
            PerimeterLength = perimeterLength;
            ESD = esd;
            MaximumInscribedCircleUm = maximumInscribedCircleUm;
            PerimeterEncoded = perimeterEncoded;
            // The centroid is split into two nullable columns, so stored rows may lack it, but
            // this constructor always fills both X and Y.
            StageCentroidX = stageCentroid.X;
            StageCentroidY = stageCentroid.Y;
        }

        [Key]
        public virtual Guid Id { get; protected set; }

        public virtual double PixelAreaIncludingInternalPorosity { get; protected set; }

        public virtual double GreensArea { get; protected set; }

        public virtual double PerimeterLength { get; protected set; }

        public virtual double ESD { get; protected set; }

        /// <summary>
        /// Optional: null is passed through as given and stored as such.
        /// </summary>
        public virtual double? MaximumInscribedCircleUm { get; protected set; }

        public virtual string PerimeterEncoded { get; protected set; }

        public virtual double? StageCentroidX { get; protected set; }

        public virtual double? StageCentroidY { get; protected set; }
    }

    /// <summary>
    /// One connected piece of a particle as found in one tile, with its BSE image.
    /// </summary>
    [Table("ParticleFragments")]
    public class ParticleFragment
    {
        protected ParticleFragment()
        {
        }

        /// <summary>
        /// A fragment from the columns of a raw SQL read; its BSE data is built from the stored
        /// bitmap columns.
        /// </summary>
        public static ParticleFragment CreateFromRawDatabaseRead(Guid fragmentId, Particle particle, int regionBoundsMinX, int regionBoundsMinY, int regionBoundsMaxX, int regionBoundsMaxY, string displayBitmapPath, byte[] displayBitmapZipped)
        {
            // The navigation property and the foreign key are both set, so ParticleId matches
            // particle.Id before the ORM relates them; a null particle throws
            // NullReferenceException here.
            var fragment = new ParticleFragment
            {
                Id = fragmentId,
                Particle = particle,
                ParticleId = particle.Id,
                RegionBounds_MinX = regionBoundsMinX,
                RegionBounds_MinY = regionBoundsMinY,
                RegionBounds_MaxX = regionBoundsMaxX,
                RegionBounds_MaxY = regionBoundsMaxY
            };
            // The BSE data is built only after the initializer because its constructor copies
            // fragment.Id, which must already be set. PropertyData stays null on this path, unlike
            // the public constructor.
            fragment.BSEData = new ParticleFragmentBseData(fragment, displayBitmapPath, displayBitmapZipped);
            return fragment;
        }

        public ParticleFragment(Guid id, Particle particle, Rectangle regionBounds, ParticleProperties propertyData, string displayBitmapPath, byte[] displayBitmapZipped)
        {
            Id = id;
            Particle = particle;
            ParticleId = particle.Id;
            RegionBounds_MinX = regionBounds.Left;
            RegionBounds_MinY = regionBounds.Top;
            RegionBounds_MaxX = regionBounds.Right;
            RegionBounds_MaxY = regionBounds.Bottom;
            PropertyData = propertyData;
            // Passing this hands over the id set above; building the BSE data before Id is
            // assigned would key it under the empty GUID.
            BSEData = new ParticleFragmentBseData(this, displayBitmapPath, displayBitmapZipped);
        }

        [Key]
        public virtual Guid Id { get; protected set; }

        [Column("Particle_Id")]
        public virtual Guid ParticleId { get; protected set; }

        [ForeignKey(nameof(ParticleId))]
        public virtual Particle Particle { get; protected set; }

        public virtual int RegionBounds_MinX { get; protected set; }

        public virtual int RegionBounds_MinY { get; protected set; }

        public virtual int RegionBounds_MaxX { get; protected set; }

        public virtual int RegionBounds_MaxY { get; protected set; }

        /// <summary>
        /// Max values act as the right and bottom edges, so MinX 10 and MaxX 30 give a width of 20.
        /// </summary>
        [NotMapped]
        public Rectangle RegionBounds => Rectangle.FromLTRB(RegionBounds_MinX, RegionBounds_MinY, RegionBounds_MaxX, RegionBounds_MaxY);

        public virtual ParticleProperties PropertyData { get; protected set; }

        public virtual ParticleFragmentBseData BSEData { get; protected set; }

        /// <summary>
        /// Returns the same rectangle as RegionBounds.
        /// </summary>
        public Rectangle GetFragmentBounds()
        {
            return RegionBounds;
        }
    }

    /// <summary>
    /// The BSE image of a fragment, stored GZip-compressed under the fragment's id.
    /// </summary>
    [Table("ParticleFragmentBseData")]
    public class ParticleFragmentBseData
    {
        protected ParticleFragmentBseData()
        {
        }

        public ParticleFragmentBseData(ParticleFragment particleFragment, string displayBitmapPath, byte[] displayBitmapZipped)
        {
            // The key equals the fragment's id, so a fragment has at most one BSE row.
            Id = particleFragment.Id;
            ParticleFragment = particleFragment;
            DisplayBitmapPath = displayBitmapPath;
            DisplayBitmapZipped = displayBitmapZipped;
        }

        [Key]
        public virtual Guid Id { get; protected set; }

        public virtual ParticleFragment ParticleFragment { get; protected set; }

        public virtual string DisplayBitmapPath { get; protected set; }

        /// <summary>
        /// Required, so a null array fails validation. BSE decompresses this on each read; the
        /// result is not kept.
        /// </summary>
        [Required]
        public virtual byte[] DisplayBitmapZipped { get; protected set; }

        /// <summary>
        /// The grey levels of the fragment's bounds, [row, column].
        /// </summary>
        [NotMapped]
        public byte[,] BSE => GZip.Unzip<byte[,]>(DisplayBitmapZipped);
    }

    /// <summary>
    /// Which X-rays the points of grains come from.
    /// </summary>
    public enum GrainSourceXrayLoad
    {
        /// <summary>
        /// The only member, and so also the default value of the enum.
        /// </summary>
        AllXrays
    }

    /// <summary>
    /// The area of one compositional range within one particle.
    /// </summary>
    [Table("ParticleMineralProperties")]
    public class ParticleMineralProperty
    {
        protected ParticleMineralProperty()
        {
        }

        /// <summary>
        /// Pixel area and weight are stored as given; this constructor does no check or conversion.
        /// </summary>
        public ParticleMineralProperty(Guid particleId, Guid compositionalRangeId, double pixelArea, double weight)
        {
            Id = DatabaseGuidFactory.NextSequentialGuid();
            ParticleId = particleId;
            CompositionalRangeId = compositionalRangeId;
            PixelArea = pixelArea;
            Weight = weight;
        }

        [Key]
        public virtual Guid Id { get; protected set; }

        [Column("Particle_Id")]
        public virtual Guid ParticleId { get; protected set; }

        public virtual Guid CompositionalRangeId { get; protected set; }

        public virtual double PixelArea { get; protected set; }

        public virtual double Weight { get; protected set; }
    }

    /// <summary>
    /// The size of a particle as measured when its grains were found.
    /// </summary>
    public class ParticleSizeMetrics
    {
        /// <summary>
        /// Plain value holder that carries a particle's measured area into ParticleWeightFactory.
        /// </summary>
        public ParticleSizeMetrics(Guid particleGuid, double pixelArea)
        {
            ParticleGuid = particleGuid;
            PixelArea = pixelArea;
        }

        public Guid ParticleGuid { get; }

        public double PixelArea { get; }
    }

    /// <summary>
    /// The weight summary of one particle, stored under the particle's id.
    /// </summary>
    [Table("ParticleCompositionProperties")]
    public class ParticleCompositionProperty : IParticleCompositionProperty
    {
        protected ParticleCompositionProperty()
        {
        }

        public ParticleCompositionProperty(Guid particleId, double pixelArea, double density, double weight)
        {
            // The key is the particle's own id, so each particle has at most one weight summary.
            Id = particleId;
            PixelArea = pixelArea;
            Density = density;
            Weight = weight;
        }

        [Key]
        public virtual Guid Id { get; protected set; }

        public virtual double PixelArea { get; protected set; }

        public virtual double Density { get; protected set; }

        public virtual double Weight { get; protected set; }
    }

    /// <summary>
    /// Gathers grains and particle sizes and makes each particle's weight summary: its area (the
    /// measured size where known, else the sum of its grains), the weight of its grains and their
    /// mean density.
    /// </summary>
    public class ParticleWeightFactory
    {
        /// <summary>
        /// Grains grouped by their ParticleId; each list is created when the first grain of its
        /// particle arrives.
        /// </summary>
        private readonly Dictionary<Guid, List<Grain>> _grainsByParticle = new Dictionary<Guid, List<Grain>>();
        /// <summary>
        /// The measured area per particle; when present, it takes precedence over the sum of grain
        /// areas.
        /// </summary>
        private readonly Dictionary<Guid, double> _particleAreas = new Dictionary<Guid, double>();
        /// <summary>
        /// Guards both dictionaries, so adding and creating may run on different threads.
        /// </summary>
        private readonly object _lock = new object();

        /// <summary>
        /// Both sequences are enumerated inside the lock. A grain passed twice is counted twice,
        /// and a later size for the same particle replaces the earlier one.
        /// </summary>
        public void AddGrainsWithProperties(IEnumerable<Grain> grains, IEnumerable<ParticleSizeMetrics> particleSizeMetrics)
        {
            lock (_lock)
            {
                foreach (var grain in grains)
                {
                    if (!_grainsByParticle.TryGetValue(grain.ParticleId, out var particleGrains))
                        _grainsByParticle[grain.ParticleId] = particleGrains = new List<Grain>();
                    particleGrains.Add(grain);
                }

                foreach (var metrics in particleSizeMetrics)
                    _particleAreas[metrics.ParticleGuid] = metrics.PixelArea;
            }
        }

        public List<ParticleCompositionProperty> CreateParticleCompositionProperties()
        {
            lock (_lock)
            {
                // Only particles with at least one grain get a summary; sizes of particles without
                // grains are ignored. ToList runs the lazy Select before the lock is released.
                return _grainsByParticle.Select(p =>
                {
                    double grainArea = p.Value.Sum(g => g.Properties.PixelArea);
                    double weight = p.Value.Sum(g => g.Properties.Weight);
                    // Example: grains of area 10 and 30 with weights 20 and 90 give a grain area
                    // of 40 and a weight of 110; a measured area of 50 gives area 50, while
                    // without one the area is 40.
                    double area = _particleAreas.TryGetValue(p.Key, out var measuredArea) ? measuredArea : grainArea;
                    // Density is always taken over the grain area, not over the measured area: 110
                    // / 40 = 2.75 in the example. A grain area of zero gives 0 instead of dividing
                    // by zero.
                    double density = grainArea > 0 ? weight / grainArea : 0;
                    return new ParticleCompositionProperty(p.Key, area, density, weight);
                }).ToList();
            }
        }
    }

    /// <summary>
    /// The amount of one compositional range in a bulk result.
    /// </summary>
    public class VolumeWeight
    {
        /// <summary>
        /// Holds the area as given, with no check of sign or range.
        /// </summary>
        public VolumeWeight(double areaMicronsSquare)
        {
            AreaMicronsSquare = areaMicronsSquare;
        }

        public double AreaMicronsSquare { get; }
    }

    /// <summary>
    /// Which particle a measured point lies in.
    /// </summary>
    [Table("MeasuredPointParticleLookup")]
    public class MeasuredPointParticleLookup
    {
        protected MeasuredPointParticleLookup()
        {
        }

        public MeasuredPointParticleLookup(Guid measuredPointId, Guid particleId)
        {
            MeasuredPointId = measuredPointId;
            ParticleId = particleId;
        }

        /// <summary>
        /// The two columns form a composite key, so the same point and particle pair can be stored
        /// only once, while one point may still appear with different particles.
        /// </summary>
        [Key, Column("MeasuredPoint_Id", Order = 0)]
        public virtual Guid MeasuredPointId { get; protected set; }

        [Key, Column("Particle_Id", Order = 1)]
        public virtual Guid ParticleId { get; protected set; }
    }

    /// <summary>
    /// The position of a classified measured point in the stitched (global) image, stored under
    /// the measured point's id.
    /// </summary>
    [Table("PixelClassificationLookup")]
    public class PixelClassificationSpatialLookup
    {
        protected PixelClassificationSpatialLookup()
        {
        }

        /// <summary>
        /// The key comes from measuredPoint.Id, so a null point throws here.
        /// </summary>
        public PixelClassificationSpatialLookup(MeasuredPoint measuredPoint, Point globalPosition)
        {
            MeasuredPointId = measuredPoint.Id;
            MeasuredPoint = measuredPoint;
            GlobalPositionX = globalPosition.X;
            GlobalPositionY = globalPosition.Y;
        }

        /// <summary>
        /// The key is also the foreign key to MeasuredPoint, which allows at most one global
        /// position per measured point.
        /// </summary>
        [Key, Column("MeasuredPoint_Id"), ForeignKey(nameof(MeasuredPoint))]
        public virtual Guid MeasuredPointId { get; protected set; }

        public virtual MeasuredPoint MeasuredPoint { get; protected set; }

        public virtual int GlobalPositionX { get; protected set; }

        public virtual int GlobalPositionY { get; protected set; }
    }
}
