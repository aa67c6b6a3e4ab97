/*
 * COM vtable interface for polling a turbo pump's state, speed percentage, standby, fan and
 * speed-ready flags, and the optional features it supports. Its slots follow declaration order, so
 * the members must keep their order.
 */
namespace xTInstrument
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Interface IVacuumTurboPump 
	/// </summary>
	[ComImport]
	[Guid("BF934FB9-C083-4BDD-A250-E226FB698C45")]  
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IVacuumTurboPump
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetState(out xTInstrument.VacuumTurboPumpState pState);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetSpeedPercentage(out int plSpdPercentage);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetStandByMode(out bool pbStandBy);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetFanIsOn(out bool pbFan);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetSpeedReady(out bool pbSpdReady);
		/// <summary>
		/// Reports in pbHas whether the pump has the single VacuumTurboFeatures value passed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void HasFeature([In] xTInstrument.VacuumTurboFeatures aFeature, out bool pbHas);
	}
}
