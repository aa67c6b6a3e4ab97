/*
 * Managed callback shape for aperture changes, receiving the new aperture as an interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IOM
{
	[ComVisible(false)]
	public delegate void _IEnergyFilterEvents_ApertureChangedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterAperture pIEnergyFilterAperture);
}
