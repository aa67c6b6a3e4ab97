/*
 * Managed callback shape for a settled high tension energy shift value.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IOM
{
	[ComVisible(false)]
	public delegate void _IEnergyFilterEvents_HighTensionEnergyShiftSettledEventHandler([In] double energyShift);
}
