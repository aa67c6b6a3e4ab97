/*
 * Exposes four check-box flags that mirror bits of the saved QuantificationModes value and writes
 * every change straight back to the configuration. Each setter stores its field and then calls
 * UpdateQuantificationMode, which rebuilds all four bits from the current fields. An empty
 * selection is refused with a message box, the old bits are put back and the fields are re-read;
 * otherwise the configuration is saved. Only after that does the setter raise PropertyChanged, so
 * a bound view shows either the accepted value or the reverted one.
 */
using Maps.Analytics.Velox.External;
using System.Windows;
using Maps.Analytics.Velox.Model.Configuration;

namespace Maps.Analytics.Velox.Controls
{
    public class QuantificationSelectionViewModel : ViewModelBase
    {
        /// <summary>
        /// ReadSettings assigns these backing fields directly, so loading the settings neither
        /// saves them nor raises change notifications.
        /// </summary>
        private bool integratedSelected;
        private bool deconvolutedSelected;
        private bool weightPercentSelected;
        private bool atomicPercentSelected;

        public bool IntegratedSelected
        {
            get
            {
                return integratedSelected;
            }

            set
            {
                integratedSelected = value;
                // The update runs before the notification because a rejected empty selection
                // resets this field. Example: with only Integrated on, unchecking it gives None,
                // so Integrated is restored and the box shows as checked again.
                UpdateQuantificationMode();
                OnPropertyChanged("IntegratedSelected");
            }
        }

        public bool DeconvolutedSelected
        {
            get
            {
                return deconvolutedSelected;
            }

            set
            {
                deconvolutedSelected = value;
                UpdateQuantificationMode();
                OnPropertyChanged("DeconvolutedSelected");
            }
        }

        public bool WeightPercentSelected
        {
            get
            {
                return weightPercentSelected;
            }

            set
            {
                weightPercentSelected = value;
                UpdateQuantificationMode();
                OnPropertyChanged("WeightPercentSelected");
            }
        }

        public bool AtomicPercentSelected
        {
            get
            {
                return atomicPercentSelected;
            }

            set
            {
                atomicPercentSelected = value;
                UpdateQuantificationMode();
                OnPropertyChanged("AtomicPercentSelected");
            }
        }

        /// <summary>
        /// Field initializers run before the constructor body, so ReadSettings can already use this
        /// per-instance configuration.
        /// </summary>
        private VeloxConfiguration configuration = new VeloxConfiguration();
        public QuantificationSelectionViewModel()
        {

            ReadSettings();
        }

        /// <summary>
        /// A field is true when its bit is set in the saved flags; for example,
        /// Integrated|AtomicPercent turns on exactly those two boxes.
        /// </summary>
        private void ReadSettings()
        {
            // read the saved settings
            integratedSelected = (configuration.QuantificationModes & QuantificationMode.Integrated) != 0;
            deconvolutedSelected = (configuration.QuantificationModes & QuantificationMode.Deconvoluted) != 0;
            weightPercentSelected = (configuration.QuantificationModes & QuantificationMode.WeightPercent) != 0;
            atomicPercentSelected = (configuration.QuantificationModes & QuantificationMode.AtomicPercent) != 0;
        }


        private void UpdateQuantificationMode()
        {
            // Kept so that an empty selection can be undone.
            QuantificationMode oldMode = configuration.QuantificationModes;
            if (IntegratedSelected)
            {
                configuration.QuantificationModes |= QuantificationMode.Integrated;
            }
            else
            {
                // Clearing with the complement removes only this bit and leaves any other bits of
                // the saved value as they were.
                configuration.QuantificationModes &= ~(QuantificationMode.Integrated);
            }

            if (DeconvolutedSelected)
            {
                configuration.QuantificationModes |= QuantificationMode.Deconvoluted;
            }
            else
            {
                configuration.QuantificationModes &= ~(QuantificationMode.Deconvoluted);
            }

            if (WeightPercentSelected)
            {
                configuration.QuantificationModes |= QuantificationMode.WeightPercent;
            }
            else
            {
                configuration.QuantificationModes &= ~(QuantificationMode.WeightPercent);
            }

            if (AtomicPercentSelected)
            {
                configuration.QuantificationModes |= QuantificationMode.AtomicPercent;
            }
            else
            {
                configuration.QuantificationModes &= ~(QuantificationMode.AtomicPercent);
            }

            // None means all four boxes are off; this branch returns before SaveSettings, so an
            // empty selection is never written.
            if (configuration.QuantificationModes == QuantificationMode.None)
            {
                MessageBox.Show("You must select at least one quantification mode.");
                configuration.QuantificationModes = oldMode;
                ReadSettings();
                return;
            }

            configuration.SaveSettings();
        }
    }
}
