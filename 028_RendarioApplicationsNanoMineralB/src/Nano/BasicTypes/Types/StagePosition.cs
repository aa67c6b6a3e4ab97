using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Nano.BasicTypes.Types
{
    /// <summary>
    /// A stage position stored with a tile set.
    /// </summary>
    [Table("StagePositions")]
    public class StagePosition
    {
        [Key]
        public virtual Guid Id { get; protected set; }
    }
}
