/*
 * Managed callback shape for version-3 slit insertion changes, kept out of COM.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IOM
{
	[ComVisible(false)]
	public delegate void IEnergyFilterSlitEvents3_InsertionStateChangedEventHandler([In] bool IsInserted);
}
