/*
 * Managed callback shape for prism energy shift values, hidden from COM.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IOM
{
	[ComVisible(false)]
	public delegate void _IEnergyFilterEvents_PrismEnergyShiftChangedEventHandler([In] double Value);
}
