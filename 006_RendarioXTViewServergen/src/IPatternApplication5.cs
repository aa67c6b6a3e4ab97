/*
 * Exposes one read-only bool over a dual COM interface, reached by dispatch id 1 when callers bind
 * late.
 */
namespace Rendario.XT.ViewServer.gen
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport, TypeLibType((short)256), InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("4DBC2AB7-E436-4E7C-8148-7F9DE9D90E1C")]
	public interface IPatternApplication5
	{


	   [DispId(0x00000001)]
	   bool UserCreated
	   {
	      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	      get;
	   }
	}

}
