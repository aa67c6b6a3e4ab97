using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Drawing;
using Nano.BasicTypes.Models.Particles;
using Nano.Utils.Common.Geometry;
using Rendario.Applications.NanoMineral.BasicTypes.Models.Reports;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
    /// <summary>
    /// A particle found in a tile set: its bounds in stitched coordinates and its status. The
    /// status is stored as text; null is a particle kept as found.
    /// </summary>
    [Table("Particles")]
    public class Particle : IParticle
    {
        /// <summary>
        /// The id of the particle that stands for the background (everything outside particles).
        /// </summary>
        public static readonly Guid BackgroundParticleId = Guid.Empty;

        protected Particle()
        {
            ParticleFragments = new List<ParticleFragment>();
        }

        /// <summary>
        /// A particle from the columns of a raw SQL read, with its properties and no fragments yet.
        /// </summary>
        public static Particle CreateParticleFromRawDatabaseRead(Guid particleId, Guid tilesetId, int regionBoundsMinX, int regionBoundsMinY, int regionBoundsMaxX, int regionBoundsMaxY, double pixelAreaIncludingInternalPorosity, double greensArea, double perimeterLength, double esd, double? maximumInscribedCircleUm, string perimeterEncoded, PointDouble stageCentroid)
        {
            return new Particle
            {
                Id = particleId,
                TilesetId = tilesetId,
                RegionBounds_MinX = regionBoundsMinX,
                RegionBounds_MinY = regionBoundsMinY,
                RegionBounds_MaxX = regionBoundsMaxX,
                RegionBounds_MaxY = regionBoundsMaxY,
                PropertyData = new ParticleProperties(pixelAreaIncludingInternalPorosity, greensArea, perimeterLength, esd, maximumInscribedCircleUm, perimeterEncoded, stageCentroid)
            };
        }

        [Key]
        public virtual Guid Id { get; protected set; }

        [Column("TileSet_Id")]
        public virtual Guid TilesetId { get; protected set; }

        public virtual int RegionBounds_MinX { get; protected set; }

        public virtual int RegionBounds_MinY { get; protected set; }

        public virtual int RegionBounds_MaxX { get; protected set; }

        public virtual int RegionBounds_MaxY { get; protected set; }

        [NotMapped]
        public Rectangle RegionBounds => Rectangle.FromLTRB(RegionBounds_MinX, RegionBounds_MinY, RegionBounds_MaxX, RegionBounds_MaxY);

        [Column("Status")]
        public virtual string StatusStoredAsString { get; protected set; }

        [NotMapped]
        public ParticleStatus ParticleStatus
        {
            get
            {
                ParticleStatus status;
                return StatusStoredAsString != null && Enum.TryParse(StatusStoredAsString, out status) ? status : ParticleStatus.None;
            }
        }

        public virtual ParticleProperties PropertyData { get; protected set; }

        /// <summary>
        /// The weight summary of the particle, stored under the particle's id; null until written.
        /// </summary>
        public virtual ParticleCompositionProperty CompositionProperty { get; protected set; }

        public virtual List<ParticleFragment> ParticleFragments { get; protected set; }
    }

    /// <summary>
    /// One mineral grain of a particle, classified into a compositional range.
    /// </summary>
    [Table("Grains")]
    public class Grain : IGrain
    {
        protected Grain()
        {
            Associations = new List<GrainAssociation>();
            ModalMinRecords = new List<ModalMinRecord>();
        }

        public Grain(Guid id, Guid particleId, Guid compositionalRangeId, Rectangle regionBounds, GrainProperties propertyData)
            : this()
        {
            Id = id;
            ParticleId = particleId;
            CompositionalRangeId = compositionalRangeId;
            RegionBounds_MinX = regionBounds.Left;
            RegionBounds_MinY = regionBounds.Top;
            RegionBounds_MaxX = regionBounds.Right;
            RegionBounds_MaxY = regionBounds.Bottom;
            PropertyData = propertyData;
        }

        [Key]
        public virtual Guid Id { get; protected set; }

        [Column("Particle_Id")]
        public virtual Guid ParticleId { get; protected set; }

        [ForeignKey(nameof(ParticleId))]
        public virtual Particle Particle { get; protected set; }

        [NotMapped]
        public IGrainProperties Properties => PropertyData;

        /// <summary>
        /// Stored under the grain's id.
        /// </summary>
        public virtual GrainProperties PropertyData { get; protected set; }

        public virtual List<GrainAssociation> Associations { get; protected set; }

        public virtual List<ModalMinRecord> ModalMinRecords { get; protected set; }

        public virtual int RegionBounds_MinX { get; protected set; }

        public virtual int RegionBounds_MinY { get; protected set; }

        public virtual int RegionBounds_MaxX { get; protected set; }

        public virtual int RegionBounds_MaxY { get; protected set; }

        public virtual Guid CompositionalRangeId { get; protected set; }

        [ForeignKey(nameof(CompositionalRangeId))]
        public virtual CompositionalRange CompositionalRange { get; protected set; }
    }
}
