using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Rendario.Applications.NanoMineral.BasicTypes.Models.Validation;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
    /// <summary>
    /// A mineral of the mineral list: its name, chemistry, reference spectra per SEM
    /// configuration and the solid solutions it belongs to.
    /// </summary>
    [Table("Minerals")]
    public class Mineral : DataModelValidationBase, MineralId.IIdSource
    {
        private string _nameCached;

        public Mineral()
        {
            ListSpectrum = new List<MineralReferenceSpectrum>();
            ListSolidSolutions = new List<SolidSolution>();
        }

        [Key]
        [Column("Id")]
        public virtual Guid Guid { get; set; }

        [NotMapped]
        public MineralId Id => new MineralId(this);

        [Display(Name = "mineral")]
        [Required]
        [RegularExpression(NameValidator.NameRegexValidation, ErrorMessage = NameValidator.NameErrorMessage)]
        public virtual string Name { get; set; }

        /// <summary>
        /// The name as first read, kept so that it stays readable once the entity is detached.
        /// </summary>
        [NotMapped]
        public string NameCached
        {
            get { return _nameCached ?? (_nameCached = Name); }
        }

        /// <summary>
        /// The chemical formula; synthetic spectra are made from it.
        /// </summary>
        public virtual string Formula { get; set; }

        /// <summary>
        /// The place of the mineral in the mineral list.
        /// </summary>
        public virtual int Position { get; set; }

        public virtual List<MineralReferenceSpectrum> ListSpectrum { get; protected set; }

        public virtual List<SolidSolution> ListSolidSolutions { get; protected set; }
    }
}
