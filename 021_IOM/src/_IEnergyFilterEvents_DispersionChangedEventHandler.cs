/*
 * Managed callback shape for dispersion changes, receiving the new dispersion as an interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IOM
{
	[ComVisible(false)]
	public delegate void _IEnergyFilterEvents_DispersionChangedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterDispersion pIEnergyFilterDispersion);
}
