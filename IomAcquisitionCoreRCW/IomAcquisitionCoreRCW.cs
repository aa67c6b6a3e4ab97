using System;
using System.Runtime.InteropServices;

namespace IomAcquisitionCoreRCW
{
	/// <summary>
	/// The acquisition core's segment and detector types that the EDX library builds on. Their Guids
	/// do not show in the callers, so they are declared without ComImport. The members are the first
	/// level of the derived interfaces (DispIds 0x6001xxxx), which those repeat slot for slot.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISegment
	{
		[DispId(1610678272)]
		string Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISegmentContext
	{
		[DispId(1610678272)]
		ISegment Segment
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
	/// <summary>
	/// The detector a detector context belongs to; no member of it shows in the callers.
	/// </summary>
	public interface Detector2
	{
	}
}
