/*
 * Reference X-ray spectrum for a single chemical element, stored in the ElementReferenceSpectra
 * table. Channel data and calibration go to the XRaySpectrum base, and this class adds only the
 * atomic number.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
    [Table("ElementReferenceSpectra")]
    public class ElementReferenceSpectrum : XRaySpectrum
    {
        private int _atomicNumber;

        public ElementReferenceSpectrum(SystemConfiguration systemConfig, double energyPerChannelKeV, int zeroPeakChannelOffset, IReadOnlyList<long> channelCounts, int atomicNumber) : base(systemConfig, energyPerChannelKeV, zeroPeakChannelOffset, channelCounts)
        {
            AtomicNumber = atomicNumber;
        }

        protected ElementReferenceSpectrum()
        {
        }

        [Required]
        public virtual int AtomicNumber
        {
            get { return _atomicNumber; }
            protected set
            {
                // When the value is unchanged, the setter stores nothing and raises no
                // RaisePropertyChanged notification.
                if (_atomicNumber == value) return;
                _atomicNumber = value;
                RaisePropertyChanged(nameof(AtomicNumber));
            }
        }
    }
}
