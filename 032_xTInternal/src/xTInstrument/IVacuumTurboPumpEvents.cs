/*
 * Dispatch-only sink through which a turbo pump reports changes to its state, speed percentage,
 * speed-ready signal, standby and fan; each callback carries the new value and is invoked by
 * DispId.
 */
namespace xTInstrument
{
	using System;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Interface IVacuumTurboPumpEvents 
	/// </summary>
	[ComImport]
	[Guid("E9578856-27D3-4B4F-A51F-12C17C594406")]  
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[DefaultMember("OnStateChanged")]
	public interface IVacuumTurboPumpEvents
	{
		/// <summary>
		/// The DispIds do not follow declaration order; dispatch matches by id, so only the ids
		/// have to agree with the source.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void OnSpeedPercentageChanged([In] int Speed);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void OnFanStateModeChanged([In] bool FanIsOn);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void OnStandbyModeChanged([In] bool StandByModeIsOn);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void OnSpeedReadySignalChanged([In] bool SpeedReadyIsOn);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		void OnStateChanged([In] xTInstrument.VacuumTurboPumpState State);
	}
}
