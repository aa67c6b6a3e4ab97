/*
 * Declares the dispatch-only event interface through which the COM object reports on an
 * enVacuumBakeOut_EColumnHeaterBehavior state: changes to the current and target values,
 * completion, the controllable and abortable flags, states becoming allowed or disallowed, errors,
 * and an integer synchronization value. Each callback has a companion EventHandler delegate with
 * the same parameters, declared alongside as ComVisible(false).
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.CompilerServices;
using Microsoft.Win32;

namespace Rendario.XT.Instrument.gen
{
	#region COM Event Interface 'IVacuumBakeOut_EColumnHeaterBehavior_Events'
	[ComImport, Guid("5338D76B-621D-441C-99D8-957DA16B2381"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType((short)TypeLibTypeFlags.FDispatchable)]
	public interface IVacuumBakeOut_EColumnHeaterBehavior_Events
	{
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnValueChanged([In] enVacuumBakeOut_EColumnHeaterBehavior State);
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnTargetValueChanged([In] enVacuumBakeOut_EColumnHeaterBehavior State);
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
		void OnStateAllowedChanged([In] enVacuumBakeOut_EColumnHeaterBehavior State);
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnStateDisallowedChanged([In] enVacuumBakeOut_EColumnHeaterBehavior State);
		/// <summary>
		/// UnmanagedType.Error marshals the argument as an HRESULT, so a handler receives the raw
		/// error code as an int rather than an exception.
		/// </summary>
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnError([In, MarshalAs(UnmanagedType.Error)] int Error);
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void _OnSynchronizedChanged([In] int Value);
	}
	#endregion
}
