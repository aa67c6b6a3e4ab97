/*
 * Managed callback shape for high tension energy shift values, hidden from COM.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IOM
{
	[ComVisible(false)]
	public delegate void _IEnergyFilterEvents_HighTensionEnergyShiftChangedEventHandler([In] double Value);
}
