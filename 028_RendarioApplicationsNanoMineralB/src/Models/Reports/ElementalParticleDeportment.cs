/*
 * A row of the "ElementalParticleDeportment" table that ties a grain within a particle of a tile
 * set to a mineral. All four Guids make up the key (TileSetId, ParticleId, GrainId, MineralId), so
 * the row carries no other data. A given combination can be stored only once.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Nano.BasicTypes.Types;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models.Reports
{
    [Table("ElementalParticleDeportment")]
    public class ElementalParticleDeportment
    {
        [Obsolete]
        public ElementalParticleDeportment()
        {
        }

        public ElementalParticleDeportment(Guid tileSetId, Guid particleId, Guid grainId, Guid mineralId)
        {
            TileSetId = tileSetId;
            ParticleId = particleId;
            GrainId = grainId;
            MineralId = mineralId;
        }

        [Key]
        [Column(Order = 0)]
        public virtual Guid TileSetId { get; private set; }

        [Key]
        [Column(Order = 1)]
        public virtual Guid ParticleId { get; private set; }
        
        [Key]
        [Column(Order = 2)]
        public virtual Guid GrainId { get; private set; }

        /// <summary>
        /// Because MineralId is part of the key, one grain can appear once for each mineral.
        /// </summary>
        [Key]
        [Column(Order = 3)]
        public virtual Guid MineralId { get; private set; }
    }
}
