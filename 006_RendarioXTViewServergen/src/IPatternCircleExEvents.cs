/*
 * Defines the dispatch-only event interface for a pattern source, with error, application change
 * and state change. One delegate per call mirrors it for .NET handlers.
 */
namespace Rendario.XT.ViewServer.gen
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;

	[ComImport, Guid("336874DB-2715-4DF7-9E84-FE77A69E9B7A"), TypeLibType((short)4096), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IPatternCircleExEvents
	{
		/// <summary>
		/// Callers reach these methods through IDispatch by ids 1 to 3. The int error is marshaled
		/// as an HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
		void OnError([In, MarshalAs(UnmanagedType.Error)] int Error);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
		void OnApplicationChanged([In, MarshalAs(UnmanagedType.IDispatch)] object pApplication);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
		void OnStateChanged([In] Rendario.XT.Instrument.gen.enPatternState State);
	}

	/// <summary>
	/// Each delegate copies its method's parameter marshaling. ComVisible(false) keeps these
	/// managed-only types out of what COM can see.
	/// </summary>
	[ComVisible(false)]
	public delegate void IPatternCircleExEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.Error)] int Error);

	[ComVisible(false)]
	public delegate void IPatternCircleExEvents_OnApplicationChangedEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object pApplication);

	[ComVisible(false)]
	public delegate void IPatternCircleExEvents_OnStateChangedEventHandler([In] Rendario.XT.Instrument.gen.enPatternState State);
}
