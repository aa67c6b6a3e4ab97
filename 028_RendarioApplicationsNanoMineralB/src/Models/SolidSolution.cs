using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
    /// <summary>
    /// A named group of end-member minerals. A series runs between two or more end members; a
    /// non-series solid solution holds one mineral alone.
    /// </summary>
    [Table("SolidSolutions")]
    public class SolidSolution
    {
        public SolidSolution()
        {
            ListEndMembers = new List<Mineral>();
        }

        [Key]
        public virtual Guid Id { get; set; }

        public virtual string Name { get; set; }

        [NotMapped]
        public SolidSolutionName NameTypeSafe => new SolidSolutionName(Name);

        public virtual bool Series { get; set; }

        public virtual List<Mineral> ListEndMembers { get; protected set; }
    }
}
