using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Rendario.Applications.NanoMineral.BasicTypes.Models;

namespace Nano.BasicTypes.Models.Particles
{
    /// <summary>
    /// The measured properties of a grain, stored under the grain's id.
    /// </summary>
    [Table("GrainProperties")]
    public class GrainProperties : IGrainProperties
    {
        protected GrainProperties()
        {
        }

        public GrainProperties(Guid grainId, double pixelArea, double weight, bool isLongAcquisition)
        {
            Id = grainId;
            PixelArea = pixelArea;
            Weight = weight;
            IsLongAcquisition = isLongAcquisition;
        }

        [Key]
        public virtual Guid Id { get; protected set; }

        public virtual double PixelArea { get; protected set; }

        public virtual double Weight { get; protected set; }

        /// <summary>
        /// True when the grain's composition comes from a long-count X-ray.
        /// </summary>
        public virtual bool IsLongAcquisition { get; protected set; }
    }

    /// <summary>
    /// A grain's contact with a neighbouring compositional range, by the length of the shared
    /// perimeter.
    /// </summary>
    [Table("GrainAssociations")]
    public class GrainAssociation
    {
        protected GrainAssociation()
        {
        }

        public GrainAssociation(Guid id, Guid grainId, Guid associatedCompositionalRangeId, double sharedPerimeterLength)
        {
            Id = id;
            GrainId = grainId;
            AssociatedCompositionalRangeId = associatedCompositionalRangeId;
            SharedPerimeterLength = sharedPerimeterLength;
        }

        [Key]
        public virtual Guid Id { get; protected set; }

        [Column("Grain_Id")]
        public virtual Guid GrainId { get; protected set; }

        public virtual Guid AssociatedCompositionalRangeId { get; protected set; }

        public virtual double SharedPerimeterLength { get; protected set; }
    }
}
