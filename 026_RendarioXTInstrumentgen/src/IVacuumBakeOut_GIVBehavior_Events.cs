/*
 * Declares the IDispatch event interface the COM object calls to report on an
 * enVacuumBakeOut_GIVBehavior state, with the same set of callbacks as the column heater variant
 * but typed to this enum. Because the interface is InterfaceIsIDispatch, incoming calls are
 * matched by DispId, so the DispId values decide which handler runs, not the order of the members.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.CompilerServices;
using Microsoft.Win32;

namespace Rendario.XT.Instrument.gen
{
	#region COM Event Interface 'IVacuumBakeOut_GIVBehavior_Events'
	[ComImport, Guid("67BFF76F-29EB-4C16-AAAF-8EB3BCE10493"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType((short)TypeLibTypeFlags.FDispatchable)]
	public interface IVacuumBakeOut_GIVBehavior_Events
	{
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnValueChanged([In] enVacuumBakeOut_GIVBehavior State);
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnTargetValueChanged([In] enVacuumBakeOut_GIVBehavior State);
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnFinished();
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnControllableChanged([In] bool Value);
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnAbortableChanged([In] bool Value);
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnStateAllowedChanged([In] enVacuumBakeOut_GIVBehavior State);
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnStateDisallowedChanged([In] enVacuumBakeOut_GIVBehavior State);
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnError([In, MarshalAs(UnmanagedType.Error)] int Error);
		/// <summary>
		/// DispId 1 belongs to this member even though it is declared last; changing that number
		/// would stop synchronization notifications from reaching this method.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void _OnSynchronizedChanged([In] int Value);
	}
	#endregion
}
