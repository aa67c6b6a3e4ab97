using System;
using System.Runtime.InteropServices;

namespace IomAcquisitionEdxRCW
{
	/// <summary>
	/// The EDX detectors as the instrument lists them: the instrument code tells a SuperX detector
	/// from another EDX detector by these two interfaces and asks each whether it is available and
	/// its name. Their Guids do not show, so they are declared without ComImport; only the members
	/// the callers use.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISuperXDetector
	{
		bool IsAvailable();

		string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
	}
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEdxDetector2
	{
		bool IsAvailable();

		string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
	}
	/// <summary>
	/// The base of ISuperXG2DetectorContext, which declares the members its callers use.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISuperXDetectorContext
	{
	}
	/// <summary>
	/// The values the protector, the shutter and the temperature control report through their
	/// events. None of their values shows in this part.
	/// </summary>
	public enum SuperXProtectorAction
	{
	}
	public enum SuperXShutterState
	{
	}
	public enum SuperXTemperatureControlState
	{
	}
}
