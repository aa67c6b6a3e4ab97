/*
 * Managed callback shape for slit availability changes, hidden from COM export.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IOM
{
	[ComVisible(false)]
	public delegate void _IEnergyFilterSlitEvents_AvailabilityChangedEventHandler([In] bool IsAvailable);
}
