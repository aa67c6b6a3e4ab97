/*
 * Managed callback shape for calibration value changes, hidden from COM export.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IOM
{
	[ComVisible(false)]
	public delegate void IEnergyFilterZeroLossPeakCalibrationEvents2_ValueChangedEventHandler([In] double Value);
}
