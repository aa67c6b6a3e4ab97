/*
 * A row of the "ElementalParticleAssay" table that gives one element's weight within one particle
 * of one tile set. The key is TileSetId, ParticleId and AtomicNumber in that column order, so a
 * particle holds at most one row per element. Values come only from the four-argument constructor.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Nano.BasicTypes.Types;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models.Reports
{
    [Table("ElementalParticleAssay")]
    public class ElementalParticleAssay
    {
        [Obsolete]
        public ElementalParticleAssay()
        {
        }

        public ElementalParticleAssay(Guid tileSetId, Guid particleId, int atomicNumber, double elementParticleWeight)
        {
            TileSetId = tileSetId;
            ParticleId = particleId;
            AtomicNumber = atomicNumber;
            ElementParticleWeight = elementParticleWeight;
        }

        [Key]
        [Column(Order = 0)]
        public virtual Guid TileSetId { get; private set; }

        [Key]
        [Column(Order = 1)]
        public virtual Guid ParticleId { get; private set; }

        [Key]
        [Column(Order = 2)]
        public virtual int AtomicNumber { get; private set; }

        /// <summary>
        /// No unit or range check is made; the value the caller passes is stored as given.
        /// </summary>
        public virtual double ElementParticleWeight { get; private set; }
    }
}
