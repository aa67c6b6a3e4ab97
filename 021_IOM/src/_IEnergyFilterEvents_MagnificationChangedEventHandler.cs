/*
 * Managed callback shape for magnification changes, receiving the new magnification as an
 * interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IOM
{
	[ComVisible(false)]
	public delegate void _IEnergyFilterEvents_MagnificationChangedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterMagnification pIMagnification);
}
