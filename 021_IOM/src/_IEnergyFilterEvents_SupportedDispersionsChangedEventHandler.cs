/*
 * Managed callback shape for a new supported-dispersion collection, received as an interface
 * pointer.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IOM
{
	[ComVisible(false)]
	public delegate void _IEnergyFilterEvents_SupportedDispersionsChangedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterDispersionCollection pIEnergyFilterDispersionCollection);
}
