/*
 * Dispatch-only sink interface through which an on/off vacuum sensor reports state changes.
 */
namespace xTInstrument
{
	using System;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Interface IVacuumSensorOnOffEvents 
	/// </summary>
	[ComImport]
	[Guid("8BF3E7B2-BA81-4B8E-80BA-A652447D21C3")]  
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[DefaultMember("OnStateChanged")]
	public interface IVacuumSensorOnOffEvents
	{
		/// <summary>
		/// DispId 0 is the default member named by DefaultMember, and the source invokes it by this
		/// id.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		void OnStateChanged([In] xTInstrument.VacuumSensorOnOffState State);
	}
}
