/*
 * Declares the IUnknown vtable form of the drift-tube setting sink. It carries the same
 * ValueChanged callback as the dispatch interface, but native code calls it by slot position
 * rather than by dispatch ID.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IOM
{
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation)]
	[DefaultMember("ValueChanged")]
	[Guid("8F9DF1B2-7405-4812-B131-A9297B810BEC")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface _IEnergyFilterDriftTubeSettingEventsVtbl
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void ValueChanged([In] double Value);
	}
}
