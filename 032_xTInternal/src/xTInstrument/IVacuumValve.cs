/*
 * COM vtable interface for reading a vacuum valve's state and whether it is frozen.
 */
namespace xTInstrument
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Interface IVacuumValve 
	/// </summary>
	[ComImport]
	[Guid("638A5B32-C7F5-4FDA-B059-8E8F7DA95B85")]  
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IVacuumValve
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetState(out xTInstrument.VacuumValveState pState);
		/// <summary>
		/// This stays after GetState because vtable slots follow declaration order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetIsFreezed(out bool pbFreezed);
	}
}
