/*
 * Persists one custom property of a mineral reference spectrum in the SpectrumProperty table, and
 * its content comes from the MreProperty base. The Guid property is the key column Id. Id wraps
 * this instance in a type-safe identifier that is built anew on each read. The owning spectrum is
 * set through protected members and the Spectrum_Id foreign key column.
 */
using Rendario.Applications.NanoMineral.BasicTypes.Models;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
    /// <summary>
    /// ORM class for a Spectrum Property.
    /// </summary>
    [Table("SpectrumProperty")]
    public class MreSpectrumProperty : MreProperty, TypeSafeId<MreSpectrumProperty>.IIdSource
    {
        private MineralReferenceSpectrum _spectrum;
        private Guid _spectrumId;

        [NotMapped]
        public TypeSafeId<MreSpectrumProperty> Id => new TypeSafeId<MreSpectrumProperty>(this);

        [System.ComponentModel.DataAnnotations.Key]
        [Column("Id")]
        public virtual Guid Guid { get; protected set; }

        public MreSpectrumProperty() { }

        public MreSpectrumProperty(PropertyDescriptor propertyDescriptor)
            : base(propertyDescriptor)
        { }

        [ForeignKey(nameof(SpectrumId))]
        public virtual MineralReferenceSpectrum Spectrum
        {
            get { return _spectrum; }
            protected set
            {
                if (Equals(_spectrum, value)) return;
                _spectrum = value;
                RaisePropertyChanged(nameof(Spectrum));
            }
        }

        [Column("Spectrum_Id")]
        protected virtual Guid SpectrumId
        {
            get { return _spectrumId; }
            set
            {
                if (_spectrumId == value) return;
                _spectrumId = value;
                RaisePropertyChanged(nameof(SpectrumId));
            }
        }

        public override void ValidateParent()
        {
            // Validation moves up to the owning spectrum, and nothing happens when no spectrum is
            // attached.
            Spectrum?.Validate();
        }
    }
}
