/*
 * Declares a COM interface with two commands, one to enter and one to leave thermal safety. Unlike
 * the event sinks, it omits PreserveSig, so a failing HRESULT surfaces as a managed exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace IOM
{
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("7E27F02D-B6EC-4C16-A9B0-925E22EAA5ED")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
	public interface IThermalSafety
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EnterThermalSafety();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ExitThermalSafety();
	}
}
