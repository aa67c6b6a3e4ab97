/*
 * Managed callback shape for slit center changes, hidden from COM export.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IOM
{
	[ComVisible(false)]
	public delegate void _IEnergyFilterSlitEvents_CenterChangedEventHandler([In] double Center);
}
