/*
 * Declares one COM query that takes a shape, passed as a COM interface pointer, and returns a bool
 * that the runtime converts from the COM result.
 */
namespace Rendario.XT.ViewServer.gen
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using SDBPATTERNEXLIBLib;

	[ComImport, TypeLibType((short)256), Guid("19ECAEEE-1B88-4A98-9E8C-FFC4C6371615"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IPatternApplication2
	{

	   [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	   bool IsApplicable([In, MarshalAs(UnmanagedType.Interface)] IPatternShapeEx Shape);
	}

}
