/*
 * Managed callback shape for energy filter availability changes, hidden from COM.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IOM
{
	[ComVisible(false)]
	public delegate void _IEnergyFilterEvents_IsAvailableChangedEventHandler([In] bool IsAvailable);
}
