/*
 * Extends the native scan device interface with a scan transformation that is set and read as six
 * doubles. COM interop does not lay out inherited members in a derived vtable. Every
 * IHalScanDevice03 member is therefore redeclared with new, in the base's order, before the two
 * added methods. This lets one wrapper serve calls through either interface.
 */
namespace HalPIABrickLib
{
	using System;
	using System.Runtime.InteropServices;
	using PatternDataLib;
	
	
	/// <summary>
	/// Its own GUID identifies the extended interface; for a COM object lacking it, a cast from
	/// IHalScanDevice03 fails, while calls through the base type still work.
	/// </summary>
	[ComImport()]
	[Guid("92577532-97AE-4E39-BF05-A8841E8AFB07")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IHalScanDevice04 : IHalScanDevice03
	{
		/// <summary>
		/// The new modifier hides the inherited declaration so this slot belongs to this
		/// interface's vtable; a signature differing from the native one would marshal arguments
		/// wrongly.
		/// </summary>
		new void GetMaximumOutput(out int nOutputNumber);
		
		new void SetActiveOutput([In()] int nOutputNumber);
		
		new void GetActiveOutput(out int nOutputNumber);
		
		new void SetScanMode([In()] HalImgDevice03ScanMode enMode);
		
		new void GetScanMode(out HalImgDevice03ScanMode enMode);
		
		new void SetStatus([In()] tagHalImgDevice03Status enStatus);
		
		new void GetStatus(out tagHalImgDevice03Status enStatus);
		
		new void GetActualStatus(out tagHalImgDevice03ActualStatus enActualStatus);
		
		new void SetIdleMode([In()] HalImgDevice03IdleMode mode);
		
		new void GetIdleMode(out HalImgDevice03IdleMode pMode);
		
		new void SetScanControlBits([In()] int scanControlBits);
		
		new void GetScanControlBits(out int scanControlBits);
		
		new void SetFlyTimeCorrection([In()] tagHalImgDevice03FlyTimeCorrectionParameters vFlyTimeCorrectionParameters);
		
		new void GetFlyTimeCorrection(out tagHalImgDevice03FlyTimeCorrectionParameters vFlyTimeCorrectionParameters);
		
		new void SetBeamRelativeSpotSize([In()] double dRelSpotSize);
		
		new double GetBeamRelativeSpotSize();
		
		new void SetImageBackground([In()] int nIndex);
		
		new int GetImageBackground();
		
		new void SetRasterParameters([In()] tagHalImgDevice03RasterParameters vRasterParameters);
		
		new void GetRasterParameters(out tagHalImgDevice03RasterParameters vRasterParameters);
		
		new void SetRasterRepeatNumber([In()] int nRepeatNumber);
		
		new void GetRasterRepeatNumber(out int nRepeatNumber);
		
		new void SetMainsLock([In()] int bMainsLockEnable);
		
		new void GetMainsLock(out int bMainsLockEnable);
		
		new void SetMainsFrequency([In()] double dVideoFrequency);
		
		new void GetMainsFrequency(out double dVideoFrequency);
		
		new void GetRasterTime(out double dFrameTime, out double dLineTime);
		
		new void GetActualRasterTime(out double dFrameTime, out double dLineTime);
		
		/// <summary>
		/// ClearPatternCollection and the pattern calls after it keep the base order; moving one
		/// would shift every later slot, including the two added methods.
		/// </summary>
		new void ClearPatternCollection();
		
		/// <summary>
		/// Defaults repeat the base declaration, because optional values on a redeclared member are
		/// not inherited and C# callers through this type use these.
		/// </summary>
		new void AddPattern(out int pPatternIndex, [Optional] [DefaultParameterValue(1)] [In()] int repeatCount, [Optional] [DefaultParameterValue(0)] [In()] int acqPixelCountHint, [Optional] [DefaultParameterValue(0d)] [In()] double minDwell, [Optional] [DefaultParameterValue(0d)] [In()] double maxDwell);
		
		new void ExtendPattern([In()] int patternIndex, [In()] int patternSize, [In()] ref tagHalImgDevice03PatternPoint pHalImgDevice03PatternPoint);
		
		new void SetPatternOffset([In()] int patternIndex, [In()] int offsetX, [In()] int offsetY);
		
		new void GetPatternOffset([In()] int patternIndex, out int pOffsetX, out int pOffsetY);
		
		new void SetPatternRepeatCount([In()] int patternIndex, [In()] int count);
		
		new void GetPatternRepeatCount([In()] int patternIndex, out int pCount);
		
		new void SetPatterningIdleMode([In()] HalImgDevice03IdleMode mode);
		
		new void GetPatterningIdleMode(out HalImgDevice03IdleMode pMode);
		
		new void SetPatterningMode([Optional] [DefaultParameterValue(0)] [In()] int repeatCount, [Optional] [DefaultParameterValue(0)] [In()] int startPatternIndex, [Optional] [DefaultParameterValue(-1)] [In()] int endPatternIndex, [Optional] [DefaultParameterValue(0)] [In()] int startPatternRepeatCount);
		
		new void GetPatterningMode(out int pRepeatCount, out int pStartPatternIndex, out int pEndPatternIndex, out int pStartPatternRepeatCount);
		
		new void GetProgress(out int pIteration, out double pProgress, out int pPatternIndex, out int pPatternIteration, out double pPatternProgress);
		
		/// <summary>
		/// The IUnknown return marshaling is restated here, since attributes on the base member do
		/// not carry over to a redeclared one.
		/// </summary>
		[return: MarshalAs(UnmanagedType.IUnknown)]
		new object GetHwSpecificInterface();
		
		new void RegisterEventClient([In()] [MarshalAs(UnmanagedType.Interface)] IHalScanDeviceUpdateHandler03 pClient);
		
		new void UnRegisterEventClient([In()] [MarshalAs(UnmanagedType.Interface)] IHalScanDeviceUpdateHandler03 pClient);
		
		[return: MarshalAs(UnmanagedType.Interface)]
		new IHalScanPosition SetPattern([MarshalAs(UnmanagedType.Interface)] SubPatternCollection pIPattern, int allowSubpatternNavigation);
		
		new void GetPattern([MarshalAs(UnmanagedType.Interface)] ref SubPatternCollection ppIPattern);
		
		new void StartRaster(int acqEnable);
		
		new void StartPattern(int acqEnable, [Optional] [DefaultParameterValue(null)] [MarshalAs(UnmanagedType.Interface)] [In()] IHalScanPosition pIPosition);
		
		[return: MarshalAs(UnmanagedType.Interface)]
		new IHalScanPosition Stop();
		
		[return: MarshalAs(UnmanagedType.Interface)]
		new IHalScanPosition Abort();
		
		/// <summary>
		/// Added after every base slot so the base entries keep their positions; the six
		/// coefficients are passed as separate doubles, not as an array or struct.
		/// </summary>
		void SetScanTransformation(double a11, double a12, double a13, double a21, double a22, double a23);
		
		/// <summary>
		/// Takes six out parameters named and ordered like SetScanTransformation's arguments, so
		/// values read here can be passed straight back.
		/// </summary>
		void GetScanTransformation(out double a11, out double a12, out double a13, out double a21, out double a22, out double a23);
	}
}
