/*
 * Declares the IUnknown vtable form of the slit sink. It has the same four callbacks in the same
 * order as IEnergyFilterSlitEvents3, and native code calls them by slot position rather than by
 * dispatch ID.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IOM
{
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation)]
	[DefaultMember("InsertionStateChanged")]
	[Guid("1C2D492C-8E9D-4442-8731-833ECEBE84CA")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface _IEnergyFilterSlitEventsVtbl
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void InsertionStateChanged([In] bool IsInserted);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void WidthChanged([In] double Width);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void CenterChanged([In] double Center);

		/// <summary>
		/// Fourth slot; reordering these declarations would change which callback native code
		/// reaches.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AvailabilityChanged([In] bool IsAvailable);
	}
}
