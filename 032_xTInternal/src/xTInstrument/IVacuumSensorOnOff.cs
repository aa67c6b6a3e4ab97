/*
 * COM vtable interface for reading the current state of an on/off vacuum sensor.
 */
namespace xTInstrument
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Interface IVacuumSensorOnOff 
	/// </summary>
	[ComImport]
	[Guid("E28E3CD2-E7E7-4380-85A4-509825EFF87A")]  
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IVacuumSensorOnOff
	{
		/// <summary>
		/// A failing HRESULT is raised as an exception rather than returned, so pState is only
		/// meaningful when the call succeeds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetState(out xTInstrument.VacuumSensorOnOffState pState);
	}
}
