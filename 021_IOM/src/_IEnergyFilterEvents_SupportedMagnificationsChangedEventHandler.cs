/*
 * Managed callback shape for a new supported-magnification collection, received as an interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IOM
{
	[ComVisible(false)]
	public delegate void _IEnergyFilterEvents_SupportedMagnificationsChangedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterMagnificationCollection pICollection);
}
