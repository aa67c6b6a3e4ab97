/*
 * Declares the IDispatch slit event sink. Native code invokes the insertion, width, center and
 * availability notifications by DispIds 0 to 3, matching _EnergyFilterSlitEventIds, and
 * InsertionStateChanged at 0 is the default member.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IOM
{
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[DefaultMember("InsertionStateChanged")]
	[Guid("42C4C93F-7ABE-41D1-94ED-60B6339DD88D")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _IEnergyFilterSlitEvents
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0)]
		void InsertionStateChanged([In] bool IsInserted);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		void WidthChanged([In] double Width);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		void CenterChanged([In] double Center);

		/// <summary>
		/// Dispatch ID 3 appears in IEnergyFilterSlitEvents3 but has no counterpart in
		/// IEnergyFilterSlitEvents2.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		void AvailabilityChanged([In] bool IsAvailable);
	}
}
