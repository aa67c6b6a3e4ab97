using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Nano.Utils.Common.ColorHelpers;
using Nano.Utils.Common.Geometry;
using Rendario.Applications.NanoMineral.BasicTypes.SolidSolutions;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
    /// <summary>
    /// A stored compositional range: a named part of a solid solution's composition space.
    /// </summary>
    [Table("CompositionalRanges")]
    public class CompositionalRange : ICompositionalRange
    {
        [Key]
        public virtual Guid Id { get; protected set; }

        public virtual string Name { get; protected set; }

        [NotMapped]
        public SolidSolutionCompositionalRangeId GetTypeSafeId => new SolidSolutionCompositionalRangeId(this);

        [NotMapped]
        public SolidSolutionName EncompassingSolidSolution { get; protected set; }

        [NotMapped]
        public Color Colour { get; protected set; }

        public virtual bool EntireRangeFlag { get; protected set; }

        [NotMapped]
        public List<PointSingle> Points { get; protected set; }
    }
}
