/*
 * Stores one element's percentage for a compositional range within a tile set as a row of the
 * CompositionalRangeAssay table. The main constructor gives each row a new sequential Guid key,
 * and the parameterless constructor leaves every property at its default.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Nano.Utils.Common.Databases;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
    [Table("CompositionalRangeAssay")]
    public class CompositionalRangeAssay
    {
        public CompositionalRangeAssay(CompositionalRange compositionalRange, Guid tileSetId, int atomicNumber, double percentage)
        {
            Id = DatabaseGuidFactory.NextSequentialGuid();
            TileSet_Id = tileSetId;
            // Only the range's Id is kept, not the range object, and a null range throws here.
            CompositionalRangeId = compositionalRange.Id;
            AtomicNumber = atomicNumber;
            Percentage = percentage;
        }

        public CompositionalRangeAssay()
        {}

        [Key]
        public virtual Guid Id { get; private set; }

        public virtual Guid TileSet_Id { get; private set; }

        public virtual Guid CompositionalRangeId { get; private set; }

        public virtual int AtomicNumber { get; private set; }

        public virtual double Percentage { get; private set; }
    }
}
