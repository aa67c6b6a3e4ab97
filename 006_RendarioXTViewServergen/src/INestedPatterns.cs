/*
 * Exposes one read-only property over a dual COM interface; its getter returns a boolean parameter
 * object marshaled as a COM interface pointer.
 */
namespace Rendario.XT.ViewServer.gen
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport, TypeLibType((short)256), Guid("6D4DE762-616E-4CCC-9743-8E0D4390BDA0"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface INestedPatterns
	{


	   [DispId(0x60020000)]
	   Rendario.XT.Common.gen.ParameterBoolean NestedPatterns
	   {
	      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	      [return: MarshalAs(UnmanagedType.Interface)]
	      get;
	   }
	}

}
