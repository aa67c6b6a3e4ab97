/*
 * Maps an IUnknown-based COM interface with two methods: one passes a minimum and a maximum
 * double, and the other takes no arguments. Calls bind by vtable slot in declaration order, so
 * reordering the two breaks them.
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
	[Guid("0081AEE5-1A00-4351-B176-157124A1D9D9")]
	[ComImport]
	public interface IBhvFibiControlHTValue
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetFibiHTValueLimit([In] double Minimum, [In] double Maximum);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ResetFibiHTValueLimit();
	}
}
