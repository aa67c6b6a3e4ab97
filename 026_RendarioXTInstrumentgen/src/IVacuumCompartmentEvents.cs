/*
 * Declares the single IDispatch callback the COM object uses to report a new
 * enVacuumCompartmentState; the companion IVacuumCompartmentEvents_OnStateChangedEventHandler
 * delegate takes the same parameter.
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
	#region COM Event Interface 'IVacuumCompartmentEvents'
	[ComImport, Guid("0880FCC0-7F7A-4046-A9D6-C6FBCBDFD7E3"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType((short)TypeLibTypeFlags.FDispatchable)]
	public interface IVacuumCompartmentEvents
	{
		/// <summary>
		/// Delivery is matched by DispId 1, so that number must match the event the source fires.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnStateChanged([In] enVacuumCompartmentState State);
	}
	#endregion
}
