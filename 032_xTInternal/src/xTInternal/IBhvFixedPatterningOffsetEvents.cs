/*
 * Declares a dispatch-only COM interface with one member, taking an event ID and a data integer,
 * at DispId 0, which also makes it the default member. PreserveSig suppresses HRESULT-to-exception
 * translation for it.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using xTInternal;

namespace xTInternal
{
	[TypeLibType(4096)]
	[Guid("EA3C2C6C-5BD5-4DF8-A670-A117DDE84918")]
	[DefaultMember("OnFixedPatterningOffsetBroken")]
	[InterfaceType(2)]
	[ComImport]
	public interface IBhvFixedPatterningOffsetEvents
	{
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(0)]
		void OnFixedPatterningOffsetBroken(int nEventID, int nData);
	}
}
