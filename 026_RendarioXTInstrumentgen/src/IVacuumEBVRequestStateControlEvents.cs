/*
 * Declares the IDispatch callbacks the COM object raises for an enVacuumEBVRequestType state:
 * changes to the actual and target values, completion, the controllable and abortable flags,
 * states becoming allowed or disallowed, errors, and an integer synchronization value. Each has a
 * matching EventHandler delegate with the same parameters, and delivery is matched by DispId, not
 * by declaration order.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using xTInstrument;

namespace Rendario.XT.Instrument.gen
{
	#region COM Event Interface 'IVacuumEBVRequestStateControlEvents'
	[ComImport, Guid("988D5AE2-7360-4863-AE6E-308792B4A391"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType((short)TypeLibTypeFlags.FDispatchable)]
	public interface IVacuumEBVRequestStateControlEvents
	{
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnValueChanged([In] enVacuumEBVRequestType State);
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnTargetValueChanged([In] enVacuumEBVRequestType State);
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
		void OnStateAllowedChanged([In] enVacuumEBVRequestType State);
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnStateDisallowedChanged([In] enVacuumEBVRequestType State);
		/// <summary>
		/// The int is marshaled as an HRESULT, so a handler sees the raw code and must interpret it
		/// itself rather than catching an exception.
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
