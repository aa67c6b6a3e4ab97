/*
 * Reference spectrum of a mineral, stored in the MineralReferenceSpectra table and linked to its
 * mineral through the Mineral_Id column. It carries a list of custom properties, and whether it is
 * measured or synthetic is kept only in memory. Validation adds the errors and warnings of each
 * custom property to the base result, and validating the parent moves on to the attached mineral.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Nano.Utils.Common.Validation;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
    [Table("MineralReferenceSpectra")]
    public class MineralReferenceSpectrum : XRaySpectrum
    {
        public enum Type
        {
            Measured,
            Synthetic
        }
        private Type _spectrumType;
        private Mineral _mineral;
        private Guid _mineralId;
        private List<MreSpectrumProperty> _customProperties;

        public MineralReferenceSpectrum(SystemConfiguration systemConfig, double energyPerChannelKeV, int zeroPeakChannelOffset, IReadOnlyList<long> channelCounts, double? mnFwhmKv, Type spectrumType = Type.Measured)
            : base(systemConfig, energyPerChannelKeV, zeroPeakChannelOffset, channelCounts)
        {
            MnFWHMKv = mnFwhmKv;
            SpectrumType = spectrumType;

            // The constructor starts with an empty property list, but the parameterless
            // constructor leaves it null, so the validation members below allow for null.
            CustomProperties = new List<MreSpectrumProperty>();
        }

        public override string ToString()
        {
            // With no mineral attached the name is empty; for example, 1024 channels give
            // "MineralSpectra:  - 1024".
            string mineralName = (Mineral != null) ? Mineral.Name : string.Empty;
            return $@"MineralSpectra: {mineralName} - {ChannelCounts.Count}";
        }

        /// <summary>
        /// The property is not mapped, so a spectrum loaded from the database gets the enum
        /// default, Measured.
        /// </summary>
        [NotMapped]
        public Type SpectrumType
        {
            get { return _spectrumType; }
            private set
            {
                if (_spectrumType == value) return;
                _spectrumType = value;
                RaisePropertyChanged(nameof(SpectrumType));
            }
        }

        [ForeignKey(nameof(MineralId))]
        public virtual Mineral Mineral
        {
            get { return _mineral; }
            set
            {
                // The setter uses the mineral's own equality, so assigning an equal but different
                // instance keeps the old reference and raises no notification.
                if (Equals(_mineral, value)) return;
                _mineral = value;
                RaisePropertyChanged(nameof(Mineral));
            }
        }

        [Column("Mineral_Id")]
        public virtual Guid MineralId
        {
            get { return _mineralId; }
            set
            {
                if (_mineralId == value) return;
                _mineralId = value;
                RaisePropertyChanged(nameof(MineralId));
            }
        }

        public virtual List<MreSpectrumProperty> CustomProperties
        {
            get { return _customProperties; }
            private set { _customProperties = value; }
        }

        public override IEnumerable<ValidationMessage> GetErrorsAndWarnings()
        {
            if (CustomProperties == null)
                return base.GetErrorsAndWarnings();

            // Base messages come first, followed by each custom property's messages in list order.
            return base.GetErrorsAndWarnings().Concat(CustomProperties.SelectMany(x => x.GetErrorsAndWarnings()));
        }

        public override bool HasErrors
        {
            get
            {
                if (base.HasErrors)
                    return true;

                // A null property list counts as having no errors.
                return (CustomProperties != null) && CustomProperties.Any(x => x.HasErrors);
            }
        }

        public override void ValidateParent()
        {
            Mineral?.Validate();
        }


        /// <summary>
        /// See overload.
        /// </summary>
        [Obsolete]
        public MineralReferenceSpectrum() { }
    }
}
