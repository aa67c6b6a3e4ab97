/*
 * Exposes one read-only property over a dual COM interface; its getter returns an integer
 * parameter object marshaled as a COM interface pointer.
 */
namespace Rendario.XT.ViewServer.gen
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport, Guid("54116599-03B6-4411-B7C0-B0DF1FF1E5EC"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType((short)256)]
	public interface IInterlacedPattern
	{

	   [DispId(0x60020000)]
	   Rendario.XT.Common.gen.ParameterInteger Interlacing
	   {
	      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	      [return: MarshalAs(UnmanagedType.Interface)]
	      get;
	   }
	}

}
