/*
 * Defines the IDispatch-only event interface for a pattern source, with calls for an error, an
 * application change and a state change. A delegate type per call lets .NET handlers receive the
 * same arguments.
 */
namespace Rendario.XT.ViewServer.gen
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;

	[ComImport, Guid("F3C4C481-B476-488D-B2EE-9C760DD07521"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short)4096)]
	public interface IPatternCleaningCrossSectionExEvents
	{
		/// <summary>
		/// Because the interface is dispatch-only, the source invokes these methods by ids 1, 2 and
		/// 3. The error arrives as an HRESULT int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
		void OnError([In, MarshalAs(UnmanagedType.Error)] int Error);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
		void OnApplicationChanged([In, MarshalAs(UnmanagedType.IDispatch)] object pApplication);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
		void OnStateChanged([In] Rendario.XT.Instrument.gen.enPatternState State);
	}

	/// <summary>
	/// The delegate types carry the same parameter marshaling as the interface methods.
	/// ComVisible(false) keeps them out of COM.
	/// </summary>
	[ComVisible(false)]
	public delegate void IPatternCleaningCrossSectionExEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.Error)] int Error);

	[ComVisible(false)]
	public delegate void IPatternCleaningCrossSectionExEvents_OnApplicationChangedEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object pApplication);

	[ComVisible(false)]
	public delegate void IPatternCleaningCrossSectionExEvents_OnStateChangedEventHandler([In] Rendario.XT.Instrument.gen.enPatternState State);
}
