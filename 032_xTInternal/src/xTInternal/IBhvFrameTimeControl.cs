/*
 * Maps an IUnknown-based COM interface with one argument-free method, reached through the single
 * vtable slot that follows the IUnknown methods.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using xTInternal;

namespace xTInternal
{
	[InterfaceType(1)]
	[TypeLibType(256)]
	[Guid("BBCF5BFB-506B-4F51-88F7-1D56F738C541")]
	[ComImport]
	public interface IBhvFrameTimeControl
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void UpdateValue();
	}
}
