/*
 * Maps an IUnknown-based COM interface whose twelve methods form three families. Each family has a
 * get and a release call for insertion and a get and a release call for flow. The families differ
 * by the interface type of the requestor, which always crosses as an interface pointer. Each
 * release method takes the same requestor type as its matching get method.
 */
using Common;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using xTInstrument;
using xTInternal;

namespace xTInternal
{
	[Guid("9B4E2241-B003-422A-A417-A74CBEA99A1C")]
	[TypeLibType(256)]
	[InterfaceType(1)]
	[ComImport]
	public interface IBhvGasSafety
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetInsertionCookie_Nanochemix([In][MarshalAs(UnmanagedType.Interface)] IBhvNanochemixNozzle Requestor);

		/// <summary>
		/// Release calls return nothing, so the interface gives no managed signal of whether a
		/// matching get came first.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ReleaseInsertionCookie_Nanochemix([In][MarshalAs(UnmanagedType.Interface)] IBhvNanochemixNozzle Requestor);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetFlowCookie_Nanochemix([In][MarshalAs(UnmanagedType.Interface)] IBhvNanochemixGas Requestor);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ReleaseFlowCookie_Nanochemix([In][MarshalAs(UnmanagedType.Interface)] IBhvNanochemixGas Requestor);

		/// <summary>
		/// This family accepts any IControlItem as requestor rather than a dedicated requestor
		/// interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetInsertionCookie_GIS([In][MarshalAs(UnmanagedType.Interface)] IControlItem Requestor);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ReleaseInsertionCookie_GIS([In][MarshalAs(UnmanagedType.Interface)] IControlItem Requestor);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetFlowCookie_GIS([In][MarshalAs(UnmanagedType.Interface)] IControlItem Requestor);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ReleaseFlowCookie_GIS([In][MarshalAs(UnmanagedType.Interface)] IControlItem Requestor);

		/// <summary>
		/// The get methods above return int, but the get methods in this family return bool,
		/// marshaled as a VARIANT_BOOL, so callers cannot handle the results the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool GetInsertionCookie_MultiGis([In][MarshalAs(UnmanagedType.Interface)] IBhvMultiGisNeedle Requestor);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ReleaseInsertionCookie_MultiGis([In][MarshalAs(UnmanagedType.Interface)] IBhvMultiGisNeedle Requestor);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool GetFlowCookie_MultiGis([In][MarshalAs(UnmanagedType.Interface)] IBhvMultiGisInjector Requestor);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ReleaseFlowCookie_MultiGis([In][MarshalAs(UnmanagedType.Interface)] IBhvMultiGisInjector Requestor);
	}
}
