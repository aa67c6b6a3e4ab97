/*
 * Exposes a native scan device to .NET as a dual COM interface. Callers set and read back output,
 * scan mode, status, idle mode, fly-time correction, raster and mains-lock settings. Patterns are
 * built either point by point through ClearPatternCollection, AddPattern and ExtendPattern, or as
 * a SubPatternCollection through SetPattern. They run with StartRaster or StartPattern and end
 * with Stop or Abort. GetProgress reports progress, and update handlers attach through
 * RegisterEventClient. The interface declares no state; values set here live in the COM object
 * behind the wrapper.
 */
namespace HalPIABrickLib
{
	using System;
	using System.Runtime.InteropServices;
	using PatternDataLib;
	
	
	/// <summary>
	/// ComImport with this GUID binds the interface to an existing native one, and the vtable
	/// follows declaration order, so members must not be reordered, inserted or removed.
	/// </summary>
	[ComImport()]
	[Guid("E5D56FB1-D98A-4064-AC1B-4A39E24CF3AC")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IHalScanDevice03
	{
		/// <summary>
		/// Without PreserveSig, each HRESULT is hidden: a failure code is thrown as an exception,
		/// and results come back through out parameters or the return value.
		/// </summary>
		void GetMaximumOutput(out int nOutputNumber);
		
		void SetActiveOutput([In()] int nOutputNumber);
		
		void GetActiveOutput(out int nOutputNumber);
		
		void SetScanMode([In()] HalImgDevice03ScanMode enMode);
		
		void GetScanMode(out HalImgDevice03ScanMode enMode);
		
		void SetStatus([In()] tagHalImgDevice03Status enStatus);
		
		void GetStatus(out tagHalImgDevice03Status enStatus);
		
		void GetActualStatus(out tagHalImgDevice03ActualStatus enActualStatus);
		
		void SetIdleMode([In()] HalImgDevice03IdleMode mode);
		
		void GetIdleMode(out HalImgDevice03IdleMode pMode);
		
		void SetScanControlBits([In()] int scanControlBits);
		
		void GetScanControlBits(out int scanControlBits);
		
		void SetFlyTimeCorrection([In()] tagHalImgDevice03FlyTimeCorrectionParameters vFlyTimeCorrectionParameters);
		
		void GetFlyTimeCorrection(out tagHalImgDevice03FlyTimeCorrectionParameters vFlyTimeCorrectionParameters);
		
		void SetBeamRelativeSpotSize([In()] double dRelSpotSize);
		
		double GetBeamRelativeSpotSize();
		
		void SetImageBackground([In()] int nIndex);
		
		int GetImageBackground();
		
		void SetRasterParameters([In()] tagHalImgDevice03RasterParameters vRasterParameters);
		
		void GetRasterParameters(out tagHalImgDevice03RasterParameters vRasterParameters);
		
		void SetRasterRepeatNumber([In()] int nRepeatNumber);
		
		void GetRasterRepeatNumber(out int nRepeatNumber);
		
		void SetMainsLock([In()] int bMainsLockEnable);
		
		void GetMainsLock(out int bMainsLockEnable);
		
		void SetMainsFrequency([In()] double dVideoFrequency);
		
		void GetMainsFrequency(out double dVideoFrequency);
		
		void GetRasterTime(out double dFrameTime, out double dLineTime);
		
		void GetActualRasterTime(out double dFrameTime, out double dLineTime);
		
		void ClearPatternCollection();
		
		/// <summary>
		/// pPatternIndex receives an index; omitted arguments are filled in by the compiler as
		/// repeatCount 1, acqPixelCountHint 0 and both dwell limits 0.
		/// </summary>
		void AddPattern(out int pPatternIndex, [Optional] [DefaultParameterValue(1)] [In()] int repeatCount, [Optional] [DefaultParameterValue(0)] [In()] int acqPixelCountHint, [Optional] [DefaultParameterValue(0d)] [In()] double minDwell, [Optional] [DefaultParameterValue(0d)] [In()] double maxDwell);
		
		/// <summary>
		/// The point is passed by ref, so native code receives its address, with patternSize passed
		/// alongside as a separate int.
		/// </summary>
		void ExtendPattern([In()] int patternIndex, [In()] int patternSize, [In()] ref tagHalImgDevice03PatternPoint pHalImgDevice03PatternPoint);
		
		void SetPatternOffset([In()] int patternIndex, [In()] int offsetX, [In()] int offsetY);
		
		void GetPatternOffset([In()] int patternIndex, out int pOffsetX, out int pOffsetY);
		
		void SetPatternRepeatCount([In()] int patternIndex, [In()] int count);
		
		void GetPatternRepeatCount([In()] int patternIndex, out int pCount);
		
		void SetPatterningIdleMode([In()] HalImgDevice03IdleMode mode);
		
		void GetPatterningIdleMode(out HalImgDevice03IdleMode pMode);
		
		/// <summary>
		/// All four arguments are optional; a call with none sends 0, 0, -1 and 0 in declaration
		/// order.
		/// </summary>
		void SetPatterningMode([Optional] [DefaultParameterValue(0)] [In()] int repeatCount, [Optional] [DefaultParameterValue(0)] [In()] int startPatternIndex, [Optional] [DefaultParameterValue(-1)] [In()] int endPatternIndex, [Optional] [DefaultParameterValue(0)] [In()] int startPatternRepeatCount);
		
		void GetPatterningMode(out int pRepeatCount, out int pStartPatternIndex, out int pEndPatternIndex, out int pStartPatternRepeatCount);
		
		void GetProgress(out int pIteration, out double pProgress, out int pPatternIndex, out int pPatternIteration, out double pPatternProgress);
		
		/// <summary>
		/// Returned as a bare IUnknown; casting the object to another COM interface makes the
		/// wrapper query for it and throws InvalidCastException if the object does not support it.
		/// </summary>
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object GetHwSpecificInterface();
		
		void RegisterEventClient([In()] [MarshalAs(UnmanagedType.Interface)] IHalScanDeviceUpdateHandler03 pClient);
		
		void UnRegisterEventClient([In()] [MarshalAs(UnmanagedType.Interface)] IHalScanDeviceUpdateHandler03 pClient);
		
		[return: MarshalAs(UnmanagedType.Interface)]
		IHalScanPosition SetPattern([MarshalAs(UnmanagedType.Interface)] SubPatternCollection pIPattern, int allowSubpatternNavigation);
		
		void GetPattern([MarshalAs(UnmanagedType.Interface)] ref SubPatternCollection ppIPattern);
		
		void StartRaster(int acqEnable);
		
		/// <summary>
		/// pIPosition defaults to null; it has the IHalScanPosition type that SetPattern, Stop and
		/// Abort return.
		/// </summary>
		void StartPattern(int acqEnable, [Optional] [DefaultParameterValue(null)] [MarshalAs(UnmanagedType.Interface)] [In()] IHalScanPosition pIPosition);
		
		[return: MarshalAs(UnmanagedType.Interface)]
		IHalScanPosition Stop();
		
		[return: MarshalAs(UnmanagedType.Interface)]
		IHalScanPosition Abort();
	}
}
