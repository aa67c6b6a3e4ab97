/*
 * Maps an IUnknown-based COM interface whose two methods return strings marshaled as BSTRs; one of
 * them looks up its result from a BSTR argument. The marshaler converts strings in both directions
 * and frees the returned BSTR after copying it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using xTInternal;

namespace xTInternal
{
	[Guid("10CF4BD9-4284-4131-A1E1-C025E424544D")]
	[TypeLibType(256)]
	[InterfaceType(1)]
	[ComImport]
	public interface IBhvGasApplications
	{
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string GetApplications();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetApplicationGases([In][MarshalAs(UnmanagedType.BStr)] string GasApplication);
	}
}
