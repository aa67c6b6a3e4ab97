/*
 * Declares a dispatch-only COM interface with one member, reached by DispId 1, that takes an event
 * ID and a data integer. PreserveSig turns off HRESULT-to-exception translation for that member.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using xTInternal;

namespace xTInternal
{
	[TypeLibType((short)4096)]
	[InterfaceType(2)]
	[Guid("111043E1-E398-4B78-A8A1-278653D08363")]
	[ComImport]
	public interface IBhvFibSourceHeatEvents
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		void OnFibSourceHeatAlert(int nEventID, int nData);
	}
}
