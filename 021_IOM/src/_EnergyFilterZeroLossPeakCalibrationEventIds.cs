/*
 * Hidden enum that gives the zero-loss peak ValueChanged event dispatch ID 0.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace IOM
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
		public enum _EnergyFilterZeroLossPeakCalibrationEventIds
	{
		dispid_IEnergyFilterZeroLossPeakCalibrationEvents_ValueChanged
	}
}
