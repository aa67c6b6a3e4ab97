/*
 * Gives read-only access to two boolean parameter objects, one per axis, over a dual COM
 * interface. Neither property has a setter, so this interface offers no way to replace the
 * returned objects.
 */
namespace Rendario.XT.ViewServer.gen
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport, Guid("28CF5053-1CCB-45D0-A6DF-1DC8C6CDEBF3"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType((short)256)]
	public interface IFlippablePattern
	{


	   [DispId(0x60020000)]
	   Rendario.XT.Common.gen.ParameterBoolean FlipX
	   {
	      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	      [return: MarshalAs(UnmanagedType.Interface)]
	      get;
	   }


	   /// <summary>
	   /// FlipY's DispId is one above FlipX's, so late-bound callers reach each axis by its own
	   /// dispatch id.
	   /// </summary>
	   [DispId(0x60020001)]
	   Rendario.XT.Common.gen.ParameterBoolean FlipY
	   {
	      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	      [return: MarshalAs(UnmanagedType.Interface)]
	      get;
	   }
	}

}
