using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Rendario.Applications.NanoMineral.BasicTypes.Models.Validation;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
    /// <summary>
    /// How a recipe uses one mineral: whether it is a trace mineral and whether its pixels get a
    /// long acquisition.
    /// </summary>
    [Table("RuleSets")]
    public class RuleSet : DataModelValidationBase
    {
        [Key]
        public virtual Guid Id { get; set; }

        [Required]
        public virtual Mineral Mineral { get; set; }

        public virtual bool TraceMineral { get; set; }

        public virtual bool LongAcquisition { get; set; }

        [LongAcquisitionValidation]
        public virtual int LongAcquisitionMinimumPhotons { get; set; }
    }
}
