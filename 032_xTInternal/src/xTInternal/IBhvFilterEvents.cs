/*
 * Declares a dispatch-only COM interface of four members, each taking an event ID and a data
 * integer. Dispatch calls find members by DispIds 0 to 3, not by name or order. DefaultMember
 * marks the DispId 0 member as the default.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using xTInternal;

namespace xTInternal
{
	[Guid("30073147-4301-4AC2-9D53-D3707B4DA23E")]
	[InterfaceType(2)]
	[TypeLibType(4096)]
	[DefaultMember("OnFilterTypeChanged")]
	[ComImport]
	public interface IBhvFilterEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(0)]
		void OnFilterTypeChanged([In] int EventID, [In] int Data);

		/// <summary>
		/// Late-bound callers pass these DispId numbers rather than the names, so changing any
		/// DispId breaks calls made through IDispatch.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnFilterSettingsChanged([In] int EventID, [In] int Data);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnNumberOfFramesChanged([In] int EventID, [In] int Data);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnControllableChanged([In] int EventID, [In] int Data);
	}
}
