/*
 * A compositional range as stored in the CompositionalRanges table. Id, name, colour and the
 * entire-range flag are columns. The type-safe id, the encompassing solid solution and the points
 * are marked NotMapped, so they are not columns of that table.
 */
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
        protected CompositionalRange()
        {
        }

        public CompositionalRange(Guid id, string name, Color colour)
        {
            Id = id;
            Name = name;
            Colour = colour;
        }

        [Key]
        public virtual Guid Id { get; protected set; }

        public virtual string Name { get; protected set; }

        [NotMapped]
        public SolidSolutionCompositionalRangeId GetTypeSafeId => new SolidSolutionCompositionalRangeId(this);

        [NotMapped]
        public SolidSolutionName EncompassingSolidSolution { get; protected set; }

        /// <summary>
        /// Stored as a hex string and converted on each access.
        /// </summary>
        [NotMapped]
        public Color Colour
        {
            // Colour is held only as ColourString, the column named Colour, so each read parses
            // the hex text and each set rewrites it.
            get { return ColourString.GetCommonColor(); }
            protected set { ColourString = value.ToHexString(); }
        }

        [Column("Colour")]
        protected virtual string ColourString { get; set; }

        public virtual bool EntireRangeFlag { get; protected set; }

        [NotMapped]
        public List<PointSingle> Points { get; protected set; }
    }
}
