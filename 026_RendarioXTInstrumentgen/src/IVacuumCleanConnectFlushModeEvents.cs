/*
 * Declares the IDispatch callbacks a COM object uses to report on an enVacuumCleanConnectFlushMode
 * state: changes to the actual and target values, completion, the controllable and abortable
 * flags, allowed and disallowed states, errors, and an integer synchronization value. Calls are
 * dispatched by DispId, so renumbering a member breaks delivery, while reordering members does
 * not.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.CompilerServices;
using Microsoft.Win32;

namespace Rendario.XT.Instrument.gen
{
	#region COM Event Interface 'IVacuumCleanConnectFlushModeEvents'
	[ComImport, Guid("11FF0D8A-AAF9-44A2-96F5-E330DA54338F"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType((short)TypeLibTypeFlags.FDispatchable)]
	public interface IVacuumCleanConnectFlushModeEvents
	{
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnValueChanged([In] enVacuumCleanConnectFlushMode State);
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnTargetValueChanged([In] enVacuumCleanConnectFlushMode State);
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
		void OnStateAllowedChanged([In] enVacuumCleanConnectFlushMode State);
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnStateDisallowedChanged([In] enVacuumCleanConnectFlushMode State);
		/// <summary>
		/// Error codes arrive as HRESULTs marshaled into an int, so a failure reported here is only
		/// a notification and is not raised as an exception.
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
