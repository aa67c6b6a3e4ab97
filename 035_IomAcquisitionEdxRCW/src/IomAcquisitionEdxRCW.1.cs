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
	/// The base of ISuperXG2DetectorContext, which repeats these members slot for slot and adds
	/// G2SegmentContexts.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISuperXDetectorContext
	{
		[DispId(1610678272)]
		IomAcquisitionCoreRCW.Detector2 Detector
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678273)]
		Rendario.Imaging.gen.Pipeline.IPipelineSource Output
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		int GetBinCount();
		void SetBinCount([In] int newVal);
		double GetDispersion();
		void SetDispersion([In] double newVal);
		double GetShapingTime();
		void SetShapingTime([In] double newVal);
		double GetOffset();

		[DispId(1610809351)]
		int DeadTime { get; }

		[DispId(1610809352)]
		double RealTime { get; }

		[DispId(1610809353)]
		double LiveTime { get; }

		[DispId(1610874880)]
		ISuperXSegmentContextCollection SegmentContexts
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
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
