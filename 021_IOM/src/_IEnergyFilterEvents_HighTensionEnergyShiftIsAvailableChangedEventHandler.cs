/*
 * Managed callback shape for changes in high tension energy shift availability, hidden from COM.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IOM
{
	[ComVisible(false)]
	public delegate void _IEnergyFilterEvents_HighTensionEnergyShiftIsAvailableChangedEventHandler([In] bool IsAvailable);
}
