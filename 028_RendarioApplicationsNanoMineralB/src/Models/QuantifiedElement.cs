/*
 * Stores one element's concentration for a measured point in the ElementalClassificationRecords
 * table. The key is the point's Id together with the element number, so a point holds at most one
 * row per element.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{

    [Table("ElementalClassificationRecords")]
    public class QuantifiedElement
    {
        public QuantifiedElement(MeasuredPoint measuredPoint, int element, double concentration)
        {
            Id = measuredPoint.Id;
            MeasuredPoint = measuredPoint;
            Element = element;
            // Rounds to three decimals, so 12.34567 becomes 12.346, and exact midpoints round to
            // the even digit under Math.Round's default.
            Concentration = Math.Round(1_000.0 * concentration) / 1_000.0;
        }

        protected QuantifiedElement()
        {}

        [Key, Column(Order = 0)]
        public virtual Guid Id { get; protected set; }

        [ForeignKey("Id")]
        public virtual MeasuredPoint MeasuredPoint { get; protected set; }

        [Key, Column(Order = 1)]
        public virtual int Element { get; protected set; }

        public virtual double Concentration { get; protected set; }
    }
}
