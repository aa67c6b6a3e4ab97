/*
 * Declares the IDispatch form of the drift-tube setting event sink. Native code invokes
 * ValueChanged by dispatch ID 0, which DefaultMember also marks as the default member.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IOM
{
	[Guid("F0CD03DC-E0A7-48E9-A114-2B8A49D4CC54")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[DefaultMember("ValueChanged")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _IEnergyFilterDriftTubeSettingEvents
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0)]
		void ValueChanged([In] double Value);
	}
}
