/*
 * Defines the dispatch-only event interface for a pattern source: error, application change and
 * state change. Three delegate types mirror these calls for .NET event wiring.
 */
namespace Rendario.XT.ViewServer.gen
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;

	[ComImport, Guid("EA699CA3-C6A0-4D12-9CB5-777361C838E5"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short)4096)]
	public interface IPatternBitmapExEvents
	{
		/// <summary>
		/// The COM side calls these methods by dispatch id, 1 to 3, not through a vtable, because
		/// the interface is IDispatch-only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
		void OnError([In, MarshalAs(UnmanagedType.Error)] int Error);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
		void OnApplicationChanged([In, MarshalAs(UnmanagedType.IDispatch)] object pApplication);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
		void OnStateChanged([In] Rendario.XT.Instrument.gen.enPatternState State);
	}

	/// <summary>
	/// Each delegate keeps the matching method's parameters and marshaling. ComVisible(false) keeps
	/// the delegate types out of what COM can see.
	/// </summary>
	[ComVisible(false)]
	public delegate void IPatternBitmapExEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.Error)] int Error);

	[ComVisible(false)]
	public delegate void IPatternBitmapExEvents_OnApplicationChangedEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object pApplication);

	[ComVisible(false)]
	public delegate void IPatternBitmapExEvents_OnStateChangedEventHandler([In] Rendario.XT.Instrument.gen.enPatternState State);
}
