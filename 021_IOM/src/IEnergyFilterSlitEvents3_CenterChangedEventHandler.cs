/*
 * Managed callback shape for version-3 slit center changes, kept out of COM.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IOM
{
	[ComVisible(false)]
	public delegate void IEnergyFilterSlitEvents3_CenterChangedEventHandler([In] double Center);
}
