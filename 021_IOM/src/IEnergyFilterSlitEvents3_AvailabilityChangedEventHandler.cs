/*
 * Managed callback shape for slit availability changes, hidden from COM export.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IOM
{
	[ComVisible(false)]
	public delegate void IEnergyFilterSlitEvents3_AvailabilityChangedEventHandler([In] bool IsAvailable);
}
