/*
 * Exposes three read-only parameter objects over a dual COM interface: a boolean, an integer and a
 * float. Each is returned as a COM interface pointer.
 */
namespace Rendario.XT.ViewServer.gen
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType((short)256), Guid("1003545F-C4BE-4AD2-A1EA-BF9B46104A61")]
	public interface IPatternCrossSectionEx
	{
		[DispId(0x60020000)]
	   Rendario.XT.Common.gen.ParameterBoolean CrossSectionMill
	   {
	      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	      [return: MarshalAs(UnmanagedType.Interface)]
	      get;
	   }

		/// <summary>
		/// Dispatch ids rise by one per property in declaration order: 0x60020000, 0x60020001,
		/// 0x60020002.
		/// </summary>
		[DispId(0x60020001)]
	   Rendario.XT.Common.gen.ParameterInteger MultiScanPassCount
	   {
	      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	      [return: MarshalAs(UnmanagedType.Interface)]
	      get;
	   }

		/// <summary>
		/// ScanRatio returns a float parameter object. Like the other two properties it has no
		/// setter.
		/// </summary>
		[DispId(0x60020002)]
	   Rendario.XT.Common.gen.ParameterFloat ScanRatio
	   {
	      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	      [return: MarshalAs(UnmanagedType.Interface)]
	      get;
	   }
	}
}
