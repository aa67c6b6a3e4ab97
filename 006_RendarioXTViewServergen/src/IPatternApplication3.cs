/*
 * Declares one COM call that returns a string; the runtime converts the returned BSTR into a
 * managed string.
 */
namespace Rendario.XT.ViewServer.gen
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport, TypeLibType((short)256), InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("1C058265-05F7-4618-A576-B59332E9C487")]
	public interface IPatternApplication3
	{

	   [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	   [return: MarshalAs(UnmanagedType.BStr)]
	   string GetGasType();
	}

}
