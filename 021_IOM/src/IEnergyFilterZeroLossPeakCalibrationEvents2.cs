/*
 * Declares an IUnknown-based COM sink with a single vtable slot, through which native code reports
 * a new zero-loss peak calibration value as a double.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace IOM
{
	[Guid("62C416EE-DDF0-45C1-917B-F8497C16539F")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnergyFilterZeroLossPeakCalibrationEvents2
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void ValueChanged([In] double Value);
	}
}
