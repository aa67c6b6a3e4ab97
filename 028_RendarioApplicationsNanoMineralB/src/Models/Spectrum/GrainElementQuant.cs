/*
 * Stores the quantified concentration of one element in one grain, keyed by grain and element
 * together, so each grain holds at most one row per element.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models.Spectrum
{
    /// <summary>
    /// The quantified concentration of one element in a grain.
    /// </summary>
    [Table("GrainElementQuant")]
    public class GrainElementQuant
    {
        protected GrainElementQuant()
        {
        }

        public GrainElementQuant(Guid grainId, int element, double concentration)
        {
            GrainId = grainId;
            Element = element;
            Concentration = concentration;
        }

        [Key, Column("Grain_Id", Order = 0)]
        public virtual Guid GrainId { get; protected set; }

        /// <summary>
        /// The element is an int and forms the second part of the composite key, after the grain
        /// id.
        /// </summary>
        [Key, Column(Order = 1)]
        public virtual int Element { get; protected set; }

        public virtual double Concentration { get; protected set; }
    }
}
