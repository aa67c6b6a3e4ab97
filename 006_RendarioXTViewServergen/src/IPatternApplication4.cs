/*
 * Combines a name, a shape applicability test, a string query, a read-write numeric factor and a
 * client check on one dual COM interface. Strings cross as BSTRs and the shape crosses as an
 * interface pointer.
 */
namespace Rendario.XT.ViewServer.gen
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using SDBPATTERNEXLIBLib;

	[ComImport, Guid("B5EE55AC-D024-43B6-885B-18F997D6F9E8"), TypeLibType((short)256), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IPatternApplication4
	{


	   [DispId(0x60020000)]
	   string Name
	   {
	      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	      [return: MarshalAs(UnmanagedType.BStr)]
	      get;
	   }


	   [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	   bool IsApplicable([In, MarshalAs(UnmanagedType.Interface)] IPatternShapeEx Shape);

	   [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	   [return: MarshalAs(UnmanagedType.BStr)]
	   string GetGasType();

	   /// <summary>
	   /// DepositionFactor has both a getter and a setter, so a double can be read from or written
	   /// to the COM object through this property.
	   /// </summary>
	   [DispId(0x60020003)]
	   double DepositionFactor
	   {
	      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	      get;
	      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	      [param: In]
	      set;
	   }


	   /// <summary>
	   /// The client name is passed in as a BSTR, and the call returns a bool telling whether that
	   /// client is supported.
	   /// </summary>
	   [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	   bool IsClientSupported([In, MarshalAs(UnmanagedType.BStr)] string ClientName);
	}

}
