/*
 * Exposes one read-only property over a dual COM interface; its getter returns a boolean parameter
 * object marshaled as a COM interface, and the runtime forwards each get to the wrapped COM
 * object.
 */
namespace Rendario.XT.ViewServer.gen
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport, Guid("DF53E6E1-A379-44EA-8424-D53B5FE7EA90"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType((short)256)]
	public interface IBeamShiftDacFix
	{

	   [DispId(0x60020000)]
	   Rendario.XT.Common.gen.ParameterBoolean IsBeamShiftDacFixEnabled
	   {
	      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	      [return: MarshalAs(UnmanagedType.Interface)]
	      get;
	   }
	}

}
