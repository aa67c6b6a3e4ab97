/*
 * Dispatch-only sink through which a vacuum valve reports changes to its state and to its frozen
 * flag.
 */
namespace xTInstrument
{
	using System;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Interface IVacuumValveEvents 
	/// </summary>
	[ComImport]
	[Guid("5F8C0483-CD93-4F61-8604-870F49EE691F")]  
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[DefaultMember("OnStateChanged")]
	public interface IVacuumValveEvents
	{
		/// <summary>
		/// This uses DispId 1, while OnStateChanged holds DispId 0 as the default member; the
		/// source calls each one by its id.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void OnFreezedStateChanged([In] bool ValveIsFreezed);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		void OnStateChanged([In] xTInstrument.VacuumValveState State);
	}
}
