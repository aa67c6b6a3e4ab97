/*
 * Holds one entry of a camera's magnification table, pairing a nominal magnification with its
 * calibrated value.
 */
using Rendario.Applications.Common.Omp.Interface;

namespace Rendario.Applications.Common.CalibrationsAccess
{
    /// <summary>A nominal magnification and its calibrated value, with its index and the (sub)mode it belongs to.</summary>
    public class CalibratedMagnification
    {
        /// <summary>
        /// Every value is set once here and the properties have no setters, so an entry never
        /// changes after it is built.
        /// </summary>
        public CalibratedMagnification(double nominalValue, double calibratedValue, int index,
            OpticalMode? opticalMode, OpticalSubMode? opticalSubMode)
        {
            NominalValue = nominalValue;
            CalibratedValue = calibratedValue;
            Index = index;
            OpticalMode = opticalMode;
            OpticalSubMode = opticalSubMode;
        }

        public double NominalValue { get; }

        public double CalibratedValue { get; }

        public int Index { get; }

        /// <summary>
        /// Nullable, so an entry may carry no mode or submode.
        /// </summary>
        public OpticalMode? OpticalMode { get; }

        public OpticalSubMode? OpticalSubMode { get; }
    }
}
