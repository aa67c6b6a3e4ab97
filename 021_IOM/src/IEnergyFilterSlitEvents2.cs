/*
 * Declares a COM event sink reached through IUnknown vtable slots, which native code calls to
 * report slit insertion, width and center changes. Declaration order fixes slot order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace IOM
{
	[Guid("F2AB9791-1064-48C3-B736-29AD0A3E0C5F")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnergyFilterSlitEvents2
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void InsertionStateChanged([In] bool IsInserted);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void WidthChanged([In] double Width);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void CenterChanged([In] double Center);
	}
}
