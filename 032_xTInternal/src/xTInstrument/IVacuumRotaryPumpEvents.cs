/*
 * Dispatch-only callback contract through which a rotary pump object reports speed-mode and state
 * changes to a sink; calls arrive by DispId through IDispatch.
 */
namespace xTInstrument
{
	using System;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Interface IVacuumRotaryPumpEvents 
	/// </summary>
	[ComImport]
	[Guid("5D9D00C8-1BFF-48E7-A53B-09B2781011D1")]  
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[DefaultMember("OnStateChanged")]
	public interface IVacuumRotaryPumpEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void OnSpeedModeChanged([In] xTInstrument.VacuumRotaryPumpSpeedMode speedmode);
		/// <summary>
		/// DispId 0 makes this the default member, which agrees with the DefaultMember attribute.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		void OnStateChanged([In] xTInstrument.VacuumRotaryPumpState State);
	}
}
