/*
 * Declares the dual COM callback interface matched by its GUID; its one method hands over a new
 * HalPIADeviceState.
 */
namespace HalPIABrickLib
{
	using System;
	using System.Runtime.InteropServices;
	
	
	[ComImport()]
	[Guid("8AC1D761-51C1-4A6F-AC0D-D68EAEFB8674")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IHalPIAEvents
	{
		void OnDeviceStateChanged([In()] HalPIADeviceState newState);
	}
}
