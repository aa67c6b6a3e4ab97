using System;
using System.Runtime.InteropServices;

namespace IomAcquisitionCoreRCW
{
	/// <summary>
	/// The acquisition core's segment and detector types that the EDX library builds on. Their Guids
	/// do not show in the callers, so they are declared without ComImport; the derived interfaces
	/// declare the members their callers use.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISegment
	{
	}
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISegmentContext
	{
	}
	/// <summary>
	/// The detector a detector context belongs to; no member of it shows in the callers.
	/// </summary>
	public interface Detector2
	{
	}
}
