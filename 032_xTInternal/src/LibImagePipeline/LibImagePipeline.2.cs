/*
 * Declares interop types for a native COM image pipeline. The sequential structs copy native scan
 * and pattern records field for field, the enums give histogram settings, and the `ComImport`
 * interfaces send each call through a native vtable or dispatch table. Callers get interface
 * pointers and move between them, for example through `IChannelControl.GetSource`,
 * `GetDestination` and `GetFilter`, which return further `IImagePipeline` pointers. A failing
 * HRESULT is thrown as an exception, except in the PreserveSig event interface. In each IUnknown
 * interface, the order of the method declarations fixes the vtable slots, so reordering methods
 * sends calls to the wrong native function.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LibImagePipeline;

/// <summary>
/// Sequential layout with Pack = 8 keeps the fields in declaration order and places doubles on
/// 8-byte boundaries, so `dwellTime` sits at offset 8 after the two ints at offsets 0 and 4.
/// Adding, removing or retyping any field moves every later offset away from the native struct.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 8)]
public struct HalScanRasterParameters
{
	public int alignmentIndex;

	public int alignmentIndexInternal;

	public double dwellTime;

	public int resolutionIndex;

	public int resolutionX;

	public int resolutionY;

	public int repeatCount;

	public int reducedAreaEnabled;

	/// <summary>
	/// Both nested structs are embedded inline rather than referenced, so their sizes set the
	/// offset of `scanInterlacingLines` and of every field after it.
	/// </summary>
	public SelectedArea_Parameter reducedArea;

	public SelectedArea_ImageParameter reducedAreaImage;

	public int scanInterlacingLines;

	public int actualScanInterlacingLines;

	public int lineIntegrationCycles;

	public double tiltCorrection;

	public double linePosition;

	public Line_Mode lineMode;

	public int mainsLock;

	public int mainsLockActualState;

	public double delayBlanker;

	public double delayScan;

	public double delayLowerRelativeToUpperScan;

	public double delayAcquisition;

	public double dwellTimeMin;

	public double dwellTimeMax;

	public double dwellTimeStep;

	public int applyImmediately;
}
/// <summary>
/// With Pack = 8, `positionX` and `positionY` start on 8-byte boundaries, so padding may follow
/// `mode`, depending on the size of `Spot_Mode`.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 8)]
public struct HalScanSpotParameters
{
	public Spot_Mode mode;

	public double positionX;

	public double positionY;

	public int applyImmediately;
}
/// <summary>
/// The three doubles sit at offsets 0, 8 and 16 and the three flag bytes at 24 to 26. The struct is
/// then padded to 32 bytes, so an array of these points advances 32 bytes per element.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 8)]
public struct Hal_DSPB_Pattern_Point
{
	public double dX;

	public double dY;

	public double dDwellTime;

	/// <summary>
	/// The flags are declared as bytes rather than bools, so each stays one byte wide in the native
	/// layout.
	/// </summary>
	public byte bBeamBlank;

	public byte bFrameSync;

	public byte bLineSync;
}
/// <summary>
/// Pack = 4 with floats puts the five floats at offsets 0 to 16 and the two bytes at 20 and 21, for
/// a 24-byte element. A buffer of these points must not be read as `Hal_DSPB_Pattern_Point`, whose
/// elements are 32 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 4)]
public struct Hal_Pattern_Point
{
	public float dX;

	public float dY;

	public float dX_Aligned;

	public float dY_Aligned;

	public float dDwellTime;

	public byte bBeamBlank;

	public byte bAcquisition;
}
/// <summary>
/// The values are implicit: Auto = 0, 8 = 1, 16 = 2, and COUNT = 3, which equals the number of real
/// modes. A new mode must go before COUNT so that COUNT stays the count.
/// </summary>
public enum Histogram_Mode
{
	enHistogram_Mode_Auto,
	enHistogram_Mode_8,
	enHistogram_Mode_16,
	enHistogram_Mode_COUNT
}
/// <summary>
/// Off = 0 and On = 1, so COUNT = 2 counts the real states.
/// </summary>
public enum Histogram_Status
{
	enHistogram_Status_Off,
	enHistogram_Status_On,
	enHistogram_Status_COUNT
}
/// <summary>
/// `InterfaceType(1)` declares an IUnknown-only vtable interface, and `TypeLibType(256)` sets the
/// OLE-automation flag. Calls are bound by slot order, not by name.
/// </summary>
[ComImport]
[TypeLibType(256)]
[Guid("B7B917D3-776E-40A1-BC4D-16C1415F98B4")]
[InterfaceType(1)]
public interface IAutoLUTControl
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	void EnableSystemLut([In] int Enable);

	/// <summary>
	/// Without PreserveSig, the returned int is the native method's final out value, and a failing
	/// HRESULT arrives as an exception instead.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	int SystemLutEnabled();

	[MethodImpl(MethodImplOptions.InternalCall)]
	void RecalculateSystemLut();
}
[ComImport]
[Guid("EFC6B6DB-1B1E-42CB-A5F4-8203CFEBC066")]
[TypeLibType(256)]
[InterfaceType(1)]
public interface ICcdSourceParameters
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetSkippedFrames([In] int nNumberOfFrames);

	[MethodImpl(MethodImplOptions.InternalCall)]
	int GetSkippedFrames();
}
[ComImport]
[TypeLibType(256)]
[InterfaceType(1)]
[Guid("1834A313-101D-4875-B158-31AFF4CC759B")]
public interface IChannelControl
{
	/// <summary>
	/// The beam is exchanged as a COM interface pointer, so `GetBeam` returns a runtime-callable
	/// wrapper over the native object.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetBeam([In][MarshalAs(UnmanagedType.Interface)] IScanSourceControl pIScanSourceControl);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	IScanSourceControl GetBeam();

	/// <summary>
	/// Sources are addressed by `nIndex`. `GetSourceCount` reports how many exist, and the index is
	/// passed to native code unchanged.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetSource([In] int nIndex, [In][MarshalAs(UnmanagedType.Interface)] IImagePipeline pIImagePipeline);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	IImagePipeline GetSource([In] int nIndex);

	[MethodImpl(MethodImplOptions.InternalCall)]
	int GetSourceCount();

	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetDestination([In][MarshalAs(UnmanagedType.Interface)] IImagePipeline pIImagePipeline);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	IImagePipeline GetDestination();

	/// <summary>
	/// `GetFilter` selects a pipeline component by its `ImagePipelineComponent_Type` and returns it
	/// as an `IImagePipeline` pointer, just as `GetSource` and `GetDestination` do.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	IImagePipeline GetFilter([In] ImagePipelineComponent_Type enFilterType);
}
/// <summary>
/// `ComConversionLoss` marks that part of the native signature could not be fully expressed in
/// managed types, which shows in `GetLutData`'s raw `IntPtr` buffer.
/// </summary>
[ComImport]
[Guid("8DBEA683-CA8D-4518-A2A2-E5020CFC7A64")]
[ComConversionLoss]
[InterfaceType(1)]
public interface IColorControl
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetState([In] int bEnable);

	[MethodImpl(MethodImplOptions.InternalCall)]
	int GetState();

	/// <summary>
	/// `ref byte` passes the address of one byte, normally the first element of an array (`ref
	/// lut[0]`), with `nLength` as the byte count. For the native side to read `nLength` bytes from
	/// that address, the array must hold at least that many.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetLutData([In] int nLength, [In] ref byte pbColorLutData);

	/// <summary>
	/// The caller supplies and owns the memory behind `pbColorLutData`, for example a pinned array
	/// or `Marshal.AllocHGlobal`. The native side writes into it and returns the length through
	/// `nLength`.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetLutData(out int nLength, [Out] IntPtr pbColorLutData);
}
[ComImport]
[TypeLibType(256)]
[InterfaceType(1)]
[Guid("C3CEEF21-8EE1-4513-B620-909B995D49E3")]
public interface IDisplayControl
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetDesktopStatus([In] ImageDisplayDesktop_Status enStatus);

	[MethodImpl(MethodImplOptions.InternalCall)]
	ImageDisplayDesktop_Status GetDesktopStatus();

	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetVisibility([In] int bDisplay);

	[MethodImpl(MethodImplOptions.InternalCall)]
	int GetVisibility();

	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetMode([In] ImageDisplayControl_Mode enDisplay);

	[MethodImpl(MethodImplOptions.InternalCall)]
	ImageDisplayControl_Mode GetMode();

	[MethodImpl(MethodImplOptions.InternalCall)]
	void UpdateDisplay([In] int bROIDisplayUpdate);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetSize([In] int nSizeIndex);

	[MethodImpl(MethodImplOptions.InternalCall)]
	int GetSize();

	[MethodImpl(MethodImplOptions.InternalCall)]
	int GetNumberOfSizes();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetSizeDescription([In] int nIndex, out int nXres, out int nYres);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetOffset([In] int nXoffset, [In] int nYoffset);

	/// <summary>
	/// The returned int is the native value that follows `nXoffset`, mirroring the second argument
	/// of `SetOffset`. `GetPan`, `GetImagePan` and `GetKeyColor` use the same pattern: the final
	/// native out value becomes the return.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	int GetOffset(out int nXoffset);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetZoomState([In] DisplayZoom_State enZoom);

	[MethodImpl(MethodImplOptions.InternalCall)]
	DisplayZoom_State GetZoomState();

	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetZoom([In] double dZoom);

	[MethodImpl(MethodImplOptions.InternalCall)]
	double GetZoom();

	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetPan([In] double dXpan, [In] double dYpan);

	[MethodImpl(MethodImplOptions.InternalCall)]
	double GetPan(out double dXpan);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetImagePan([In] int nXpan, [In] int nYpan);

	[MethodImpl(MethodImplOptions.InternalCall)]
	int GetImagePan(out int nXpan);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetType([In] ImageDisplayControl_Type enDisplay);

	[MethodImpl(MethodImplOptions.InternalCall)]
	ImageDisplayControl_Type GetType();

	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetKeyColor([In] int nRed, [In] int nGreen, [In] int nBlue);

	/// <summary>
	/// Red and green come back through out parameters, and the third colour component, matching
	/// `nBlue` in `SetKeyColor`, is the return value.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	int GetKeyColor(out int nRed, out int nGreen);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void SaturationOnOff([In] int OnOff);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetBlackColor([In] int Color);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetBlackColor(out int Color);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetWhiteColor([In] int Color);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetWhiteColor(out int Color);
}
[ComImport]
[InterfaceType(1)]
[TypeLibType(256)]
[Guid("623636A9-F2E4-4AD7-9E19-FB02B9DCAB6D")]
public interface IDisplayRawImageControl
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetDataMode([In] ImageDisplayControl_DataMode enMode);

	[MethodImpl(MethodImplOptions.InternalCall)]
	ImageDisplayControl_DataMode GetDataMode();

	/// <summary>
	/// The raw image is handed over as a `RawImageLib.IRawImage` interface pointer, so display and
	/// raw-image code share the same native object rather than a copy of the pixels.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetRawImageInterface([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage pIRawImage);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	RawImageLib.IRawImage GetRawImageInterface();
}
[ComImport]
[TypeLibType(256)]
[InterfaceType(1)]
[Guid("A65E2B9A-6468-462A-B94F-8385EEADDB1A")]
public interface IFFTControl
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetGain(out double gain);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetGain([In] double gain);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetOffset(out double value);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetOffset([In] double value);

	/// <summary>
	/// `SetDisplayType` and `SetSuspend` lack `[In]`, but as value-type arguments they are still
	/// passed in only.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetDisplayType(enFFTDisplayType type);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetSuspend(int doSuspend);
}
[ComImport]
[TypeLibType(256)]
[InterfaceType(1)]
[Guid("3CDE9561-96DA-414F-B423-E5DAE6D670DE")]
public interface IHalCameraControl
{
	/// <summary>
	/// Every query on this interface reports through out parameters rather than return values, with
	/// ints standing for the native flags.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	void ActivateCamera();

	[MethodImpl(MethodImplOptions.InternalCall)]
	void DeactivateCamera();

	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetControllable(out int Controllable);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetButtonState(out int State);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetIsCameraActivated(out int Activated);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetIsInWorkingPosition(out int WorkingPosition);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetAutoBrightnessAOI(out double Width, out double Height);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetAutoBrightnessAOI([In] double Width, [In] double Height);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetBrightnessReference(out double Brightness);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetBrightnessReference([In] double Brightness);

	/// <summary>
	/// Both range limits come back from a single call through two out parameters.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetBrightnessReferenceRanges(out double Min, out double Max);
}
/// <summary>
/// `InterfaceType(2)` makes this a dispinterface, and `TypeLibType(4096)` sets the dispatchable
/// flag. Callbacks are matched by the DispId values 0, 1 and 2, not by order, and `DefaultMember`
/// names the DispId 0 member. A sink implements this interface to receive events, each carrying
/// `nEventID` and `nData`.
/// </summary>
[ComImport]
[Guid("20334908-4379-4261-9859-B7332E06801A")]
[DefaultMember("EvHalCameraControl_ControllableChanged")]
[InterfaceType(2)]
[TypeLibType(4096)]
public interface IHalCameraControlEvents
{
	/// <summary>
	/// PreserveSig keeps the raw signature, so a void handler returns no HRESULT to translate, and
	/// nothing is converted into an exception on this path.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(0)]
	void EvHalCameraControl_ControllableChanged(int nEventID, int nData);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1)]
	void EvHalCameraControl_ButtonStateChanged(int nEventID, int nData);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(2)]
	void EvHalCameraControl_WorkingPositionChanged(int nEventID, int nData);
}
[ComImport]
[TypeLibType(256)]
[InterfaceType(1)]
[Guid("176B72F5-BC46-4FD7-9A04-96A60BCBCA3D")]
public interface IHalDspbTADControl
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	void UpdateAlignmentSettings([In] int bAlignmentActive);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetMode([In] TAD_Scan_Mode enScanTADmode);

	[MethodImpl(MethodImplOptions.InternalCall)]
	TAD_Scan_Mode GetMode();

	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetSimulation([In] Source_Simulation_Status enStatus, [In] Source_Simulation_Mode enMode);

	[MethodImpl(MethodImplOptions.InternalCall)]
	Source_Simulation_Mode GetSimulation(out Source_Simulation_Status enStatus);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetSilentMode([In] int bQuietMode);

	[MethodImpl(MethodImplOptions.InternalCall)]
	int GetSilentMode();

	/// <summary>
	/// The double return is the native final out value, while `dFrameTime` arrives through its own
	/// out parameter.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	double GetInfoTimes([In] int nBeamIndex, [In] int nResIndex, [In] int nAlignIndex, [In] double dDwell, out double dFrameTime);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CoStatusControl GetPatterningStatus([In] int nScanIndex);

	/// <summary>
	/// Control bits are set and read per `nDspbIndex`. `GetDspbStatus` and `GetDspbVersion` take
	/// the same index.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetDspbControlBits([In] int nDspbIndex, [In] int scanControlBits);

	[MethodImpl(MethodImplOptions.InternalCall)]
	int GetDspbControlBits([In] int nDspbIndex);

	[MethodImpl(MethodImplOptions.InternalCall)]
	int GetDspbStatus([In] int nDspbIndex);

	[MethodImpl(MethodImplOptions.InternalCall)]
	int GetDspbVersion([In] int nDspbIndex, out int nVersion);

	[MethodImpl(MethodImplOptions.InternalCall)]
	int GetViperStatus();

	[MethodImpl(MethodImplOptions.InternalCall)]
	int GetViperVersion(out int nVersion);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void ReSetAllData();

	/// <summary>
	/// The raster ramp calls for reset, set and get take the same four keys: beam, table, dwell
	/// time passed as an int, and resolution index. Stripe data uses the same keys, spot data only
	/// beam and table, and pattern data adds dwell time.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	void ReSetRasterRampData([In] int BeamIndex, [In] int TableIndex, [In] int dwellTime, [In] int resolutionIndex);

	/// <summary>
	/// The alignment struct is passed by value into native code, so later changes to the caller's
	/// copy have no effect until `SetRasterRampData` is called again.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetRasterRampData([In] int BeamIndex, [In] int TableIndex, [In] int dwellTime, [In] int resolutionIndex, [In] HalAlignmentRasterParameter AlignmentData);

	[MethodImpl(MethodImplOptions.InternalCall)]
	HalAlignmentRasterParameter GetRasterRampData([In] int BeamIndex, [In] int TableIndex, [In] int dwellTime, [In] int resolutionIndex);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void ReSetRasterStripeData([In] int BeamIndex, [In] int TableIndex, [In] int dwellTime, [In] int resolutionIndex);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetRasterStripeData([In] int BeamIndex, [In] int TableIndex, [In] int dwellTime, [In] int resolutionIndex, [In] HalAlignmentRasterStripeParameter AlignmentData);

	[MethodImpl(MethodImplOptions.InternalCall)]
	HalAlignmentRasterStripeParameter GetRasterStripeData([In] int BeamIndex, [In] int TableIndex, [In] int dwellTime, [In] int resolutionIndex);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void ReSetSpotData([In] int BeamIndex, [In] int TableIndex);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetSpotData([In] int BeamIndex, [In] int TableIndex, [In] HalAlignmentSpotParameter AlignmentData);

	[MethodImpl(MethodImplOptions.InternalCall)]
	HalAlignmentSpotParameter GetSpotData([In] int BeamIndex, [In] int TableIndex);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void ReSetPatternData([In] int BeamIndex, [In] int TableIndex, [In] int dwellTime);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetPatternData([In] int BeamIndex, [In] int TableIndex, [In] int dwellTime, [In] HalAlignmentPatternParameter AlignmentData);

	[MethodImpl(MethodImplOptions.InternalCall)]
	HalAlignmentPatternParameter GetPatternData([In] int BeamIndex, [In] int TableIndex, [In] int dwellTime);

	/// <summary>
	/// `GetInfoTimes2` takes `lineIntegration` and `mainsLock` in addition to `GetInfoTimes`'
	/// arguments. It occupies the last vtable slot, after `GetPatternData`, so it must stay last
	/// for the earlier slots to keep their positions.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	double GetInfoTimes2([In] int nBeamIndex, [In] int nResIndex, [In] int nAlignIndex, [In] double dDwell, [In] int lineIntegration, [In] int mainsLock, out double dFrameTime);
}
/// <summary>
/// This interface repeats the `SetSilentMode`/`GetSilentMode` pair of `IHalDspbTADControl` under
/// its own GUID, so it is reached through its own QueryInterface cast rather than through that
/// interface.
/// </summary>
[ComImport]
[InterfaceType(1)]
[TypeLibType(256)]
[Guid("5C859223-D28B-456F-8743-C8476C509845")]
public interface IHalMdlImagingEventControl
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetSilentMode([In] int bQuietMode);

	[MethodImpl(MethodImplOptions.InternalCall)]
	int GetSilentMode();
}
