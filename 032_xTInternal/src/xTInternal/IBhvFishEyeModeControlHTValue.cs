/*
 * Maps an IUnknown-based COM interface whose two methods each pass one target double to the native
 * object. They are bound by vtable position, so their declaration order must stay as it is.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using xTInternal;

namespace xTInternal
{
	[ComImport]
	[TypeLibType(256)]
	[Guid("CDEF0221-974E-4072-A8F2-00543C40F73B")]
	[InterfaceType(1)]
	public interface IBhvFishEyeModeControlHTValue
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SyncSwithFishEyeModeOn([In] double dTargetHTValue);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SyncSwithFishEyeModeOff([In] double dTargetHTValue);
	}
}
