/*
 * Declares a dispatch-only COM interface of three members, each taking an event ID and a data
 * integer and found by DispIds 0 to 2. The DispId 0 member is also marked as the type's default
 * member.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using xTInternal;

namespace xTInternal
{
	[InterfaceType(2)]
	[TypeLibType(4096)]
	[DefaultMember("OnStateChanged")]
	[Guid("BA21C980-FBE9-49ED-9A36-99B34AEF74A7")]
	[ComImport]
	public interface IBhvGainDistributionEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(0)]
		void OnStateChanged([In] int EventID, [In] int Data);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1)]
		void OnActiveFilterChanged([In] int EventID, [In] int Data);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(2)]
		void OnActiveScenarioChanged([In] int EventID, [In] int Data);
	}
}
