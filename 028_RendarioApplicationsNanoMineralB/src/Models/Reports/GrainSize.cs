/*
 * A row of the "GrainSize" table describing one grain. It uses the same four-part key as the
 * deportment rows (tile set, particle, grain and mineral, in column orders 0 to 3), plus the
 * mineral name, an area and a weight. Since MineralId is in the key, one grain can have one row
 * per mineral. Every value comes from the seven-argument constructor.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Nano.BasicTypes.Types;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models.Reports
{
    [Table("GrainSize")]
    public class GrainSize
    {
        [Obsolete]
        public GrainSize()
        {
        }

        public GrainSize(Guid tileSetId, Guid particleId, Guid grainId, Guid mineralId, string mineralName, double areaMicronSq, double weight)
        {
            TileSetId = tileSetId;
            ParticleId = particleId;
            GrainId = grainId;
            MineralId = mineralId;
            MineralName = mineralName;
            AreaMicronSq = areaMicronSq;
            Weight = weight;
        }

        /// <summary>
        /// Changing any of the four Order values changes the column order of the composite key.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        public virtual Guid TileSetId { get; private set; }

        [Key]
        [Column(Order = 1)]
        public virtual Guid ParticleId { get; private set; }

        [Key]
        [Column(Order = 2)]
        public virtual Guid GrainId { get; private set; }

        [Key]
        [Column(Order = 3)]
        public virtual Guid MineralId { get; private set; }

        public virtual string MineralName { get; private set; }

        public virtual double AreaMicronSq { get; private set; }

        public virtual double Weight { get; private set; }
    }
}
