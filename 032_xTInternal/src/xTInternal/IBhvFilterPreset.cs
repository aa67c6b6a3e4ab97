/*
 * Maps an IUnknown-based COM interface with two argument-free methods. Nothing in the declaration
 * enforces a call order between them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using xTInternal;

namespace xTInternal
{
	[TypeLibType(256)]
	[Guid("C887D83E-30AD-4063-86B4-96917745C8A9")]
	[InterfaceType(1)]
	[ComImport]
	public interface IBhvFilterPreset
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Activate();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Deactivate();
	}
}
