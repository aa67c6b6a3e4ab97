using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Drawing;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
    /// <summary>
    /// A particle found in a tile set: its bounds in stitched coordinates and its status. The
    /// status is stored as text; null is a particle kept as found.
    /// </summary>
    [Table("Particles")]
    public class Particle : IParticle
    {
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
    }

    /// <summary>
    /// One mineral grain of a particle, classified into a compositional range.
    /// </summary>
    [Table("Grains")]
    public class Grain : IGrain
    {
        [Key]
        public virtual Guid Id { get; protected set; }

        [Column("Particle_Id")]
        public virtual Guid ParticleId { get; protected set; }

        [ForeignKey(nameof(ParticleId))]
        public virtual Particle Particle { get; protected set; }

        [NotMapped]
        public IGrainProperties Properties { get; protected set; }

        public virtual int RegionBounds_MinX { get; protected set; }

        public virtual int RegionBounds_MinY { get; protected set; }

        public virtual int RegionBounds_MaxX { get; protected set; }

        public virtual int RegionBounds_MaxY { get; protected set; }

        public virtual Guid CompositionalRangeId { get; protected set; }

        [ForeignKey(nameof(CompositionalRangeId))]
        public virtual CompositionalRange CompositionalRange { get; protected set; }
    }
}
