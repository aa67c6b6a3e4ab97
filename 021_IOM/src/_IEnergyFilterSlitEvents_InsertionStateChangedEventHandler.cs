/*
 * Managed callback shape for slit insertion changes, hidden from COM export.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IOM
{
	[ComVisible(false)]
	public delegate void _IEnergyFilterSlitEvents_InsertionStateChangedEventHandler([In] bool IsInserted);
}
