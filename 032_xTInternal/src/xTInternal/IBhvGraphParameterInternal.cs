/*
 * Maps an IUnknown-based COM interface with one read-write bool property whose getter and setter
 * take two consecutive vtable slots. The bool crosses as a VARIANT_BOOL.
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
	[Guid("ACE331AA-A5F0-477C-810D-1ACBF0E92050")]
	[ComImport]
	public interface IBhvGraphParameterInternal
	{
		[DispId(1610678272)]
		bool EverChangedByUser
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}
	}
}
