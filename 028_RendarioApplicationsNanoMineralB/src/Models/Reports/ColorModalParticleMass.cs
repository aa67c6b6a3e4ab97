/*
 * A report row of the "ColorModalParticleMass" table, one per combination of tile set, mineral and
 * particle. Those three Guids form a composite key, ordered TileSetId, MineralId, ParticleId, so a
 * given triple can be stored only once. The row also carries the mineral's colour and name and two
 * doubles for particle area and weight. All setters are private, so the seven-argument constructor
 * fixes every value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Nano.BasicTypes.Types;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models.Reports
{
    [Table("ColorModalParticleMass")]
    public class ColorModalParticleMass
    {
        [Obsolete]
        public ColorModalParticleMass()
        {
        }

        public ColorModalParticleMass(Guid tileSetId, Guid mineralId, Guid particleId, string mineralColor, string mineralName, double minParticleArea, double minParticleWeight)
        {
            TileSetId = tileSetId;
            MineralId = mineralId;
            ParticleId = particleId;
            MineralColor = mineralColor;
            MineralName = mineralName;
            MinParticleArea = minParticleArea;
            MinParticleWeight = minParticleWeight;
        }

        /// <summary>
        /// Column Order gives each part's position in the composite key; the three key properties
        /// need distinct orders 0, 1 and 2.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        public virtual Guid TileSetId { get; private set; }

        [Key]
        [Column(Order = 1)]
        public virtual Guid MineralId { get; private set; }

        [Key]
        [Column(Order = 2)]
        public virtual Guid ParticleId { get; private set; }

        public virtual string MineralColor { get; private set; }

        public virtual string MineralName { get; private set; }

        public virtual double MinParticleArea { get; private set; }

        public virtual double MinParticleWeight { get; private set; }
    }
}
