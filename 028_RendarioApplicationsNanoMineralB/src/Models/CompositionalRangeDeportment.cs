/*
 * Stores one element's percentage for a compositional range within a tile set. The row has no Guid
 * Id and is keyed by tile set, atomic number and range, in that column order, so a tile set holds
 * at most one percentage per element and range.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
    [Table("CompositionalRangeDeportment")]
    public class CompositionalRangeDeportment
    {
        public CompositionalRangeDeportment(Guid tileSetId, int atomicNumber, CompositionalRange compositionalRange, double percentage)
        {
            TileSet_Id = tileSetId;
            // Only the Id of compositionalRange is read, so a null range throws.
            CompositionalRangeId = compositionalRange.Id;
            AtomicNumber = atomicNumber;
            Percentage = percentage;
        }

        public CompositionalRangeDeportment()
        { }

        [Key]
        [Column(Order = 0)]
        public virtual Guid TileSet_Id { get; private set; }

        [Key]
        [Column(Order = 1)]
        public virtual int AtomicNumber { get; private set; }

        [Key]
        [Column(Order = 2)]
        public virtual Guid CompositionalRangeId { get; private set; }

        public virtual double Percentage { get; private set; }
    }

}
