using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models.Classification
{
    /// <summary>
    /// The classification of one measured point.
    /// </summary>
    [Table("PixelClassifications")]
    public class PixelClassification
    {
        [Key]
        public virtual Guid Id { get; protected set; }
    }
}
