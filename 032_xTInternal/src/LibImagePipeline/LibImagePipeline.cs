/*
 * Declares managed proxies for COM coclasses used to set up patterns, raster scanning and scan
 * status reporting. Each class has a CLSID and ComImport, so creating one with new asks COM to
 * create the object. Every method is an extern that the runtime routes through the COM interface
 * the class implements, so no managed logic runs here and all state lives in the COM objects.
 * Pattern settings are addressed by an integer index. Status notifications flow to
 * CoMdlStatusEvents clients that are registered with the events server through Connect and removed
 * through Disconnect.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LibImagePipeline
{
	/// <summary>
	/// This coclass proxy holds indexed patterns. ClassInterfaceType.None means no class interface
	/// is generated, so COM reaches these members only through IMdlPattern and CoMdlPattern. The
	/// method order in those interfaces, not the order in this class, fixes the vtable slots the
	/// calls land on.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("E3C409DA-EFC4-4763-B0C9-9EEC1AFFD064")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CoMdlPatternClass : IMdlPattern, CoMdlPattern
	{
		/// <summary>
		/// Like every per-pattern member below, this chooses its target by nIndex. The valid range
		/// is decided inside the COM object. Because the signature is not PreserveSig, a failing
		/// HRESULT for a rejected index is raised by interop as an exception instead of being
		/// returned as a code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void MoveUp([In] int nIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void MoveDown([In] int nIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void MoveTop([In] int nIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void MoveBottom([In] int nIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetID([In] int nIndex, [In] int nID);

		/// <summary>
		/// The value comes back as the return because interop maps the interface's trailing retval
		/// parameter to it after checking the HRESULT. The same mapping applies to every non-void
		/// getter in this file.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int GetID([In] int nIndex);

		/// <summary>
		/// Flag parameters such as bSelected are declared int, not bool, so no boolean marshaling
		/// takes place and the integer crosses unchanged in both directions. The same holds for
		/// every b-prefixed parameter and for the int flag getters below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetFlagForMill([In] int nIndex, [In] int bSelected);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int GetFlagForMill([In] int nIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void UpdateMillData([In] int nIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetType([In] int nIndex, [In] Pattern_Type enType);

		/// <summary>
		/// This GetType takes an int, so it overloads Object.GetType() rather than hiding it.
		/// Calling GetType() with no argument on an instance still returns its runtime Type, not a
		/// Pattern_Type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern Pattern_Type GetType([In] int nIndex);

		/// <summary>
		/// The geometry object crosses as a COM interface pointer from LibCompositeImage. Its
		/// length is set through the separate SetGeometryDataLength call, and the proxy does no
		/// checking between the object and the length.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetGeometryData([In] int nIndex, [MarshalAs(UnmanagedType.Interface)][In] LibCompositeImage.PatternShapeGeometryData pIPatternShapeGeometryData);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern LibCompositeImage.PatternShapeGeometryData GetGeometryData([In] int nIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetGeometryDataLength([In] int nIndex, [In] int dataLen);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int GetGeometryDataLength([In] int nIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetOffset([In] int nIndex, [In] double dXoffset, [In] double dYoffset);

		/// <summary>
		/// Two values come back from one call: dXoffset through the out parameter and the other
		/// value through the return. This mirrors the argument order of SetOffset. GetDwellTime,
		/// GetPitch and GetActualPitch split their pairs the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern double GetOffset([In] int nIndex, out double dXoffset);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetGeometricSwapState([In] int nIndex, [In] Pattern_SwapGeom_State enGeometricState);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern Pattern_SwapGeom_State GetGeometricSwapState([In] int nIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetGeometricRotationState([In] int nIndex, [In] Pattern_RotationGeom_State enGeometricState);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern Pattern_RotationGeom_State GetGeometricRotationState([In] int nIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetRotation([In] int nIndex, [In] double dRotationAngle);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern double GetRotation([In] int nIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetGeometricZoomState([In] int nIndex, [In] Pattern_ZoomGeom_State enGeometricState);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern Pattern_ZoomGeom_State GetGeometricZoomState([In] int nIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetZoom([In] int nIndex, [In] double dZoom);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern double GetZoom([In] int nIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetDimensions([In] int nIndex, [In] Pattern_Dimensions vDimensions);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern Pattern_Dimensions GetDimensions([In] int nIndex);

		/// <summary>
		/// The minimum and maximum times travel together. GetDwellTime hands back the minimum
		/// through its out parameter and the other time as its return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetDwellTime([In] int nIndex, [In] double dPatternMinTime, [In] double dPatternMaxTime);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern double GetDwellTime([In] int nIndex, out double dPatternMinTime);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetPitchXY([In] int nIndex, [In] int bEnable);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int GetPitchXY([In] int nIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetPitch([In] int nIndex, [In] double dPatternPitchX, [In] double dPatternPitchY);

		/// <summary>
		/// The X pitch arrives through the out parameter and the remaining pitch as the return.
		/// Pass a variable for dPatternPitchX even if only the returned value is needed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern double GetPitch([In] int nIndex, out double dPatternPitchX);

		/// <summary>
		/// This has the same shape as GetPitch but is a separate interface call, so it is not read
		/// from the values passed to SetPitch by this proxy.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern double GetActualPitch([In] int nIndex, out double dPatternPitchX);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetPitchAutoadjust([In] int nIndex, [In] int bEnable);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int GetPitchAutoadjust([In] int nIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetPitchUniformSteps([In] int nIndex, [In] int bEnable);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int GetPitchUniformSteps([In] int nIndex);

		/// <summary>
		/// Blanking is configured as three independent settings: before, after and inner. Each has
		/// an int enable flag and its own double time setter. These are separate calls, so setting
		/// a time does not change the matching flag through this proxy.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetBeamBlankBefore([In] int nIndex, [In] int bEnableBefore);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int GetBeamBlankBefore([In] int nIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetBeamBlankAfter([In] int nIndex, [In] int bEnableAfter);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int GetBeamBlankAfter([In] int nIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetBeamBlankInner([In] int nIndex, [In] int bEnableInner);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int GetBeamBlankInner([In] int nIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetBeamBlankTimeBefore([In] int nIndex, [In] double dTimeBefore);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern double GetBeamBlankTimeBefore([In] int nIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetBeamBlankTimeAfter([In] int nIndex, [In] double dTimeAfter);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern double GetBeamBlankTimeAfter([In] int nIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetBeamBlankTimeInner([In] int nIndex, [In] double dTimeInner);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern double GetBeamBlankTimeInner([In] int nIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetMillOrientation([In] int nIndex, [In] Pattern_Mill_Orientation enPatternMillOrientation);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern Pattern_Mill_Orientation GetMillOrientation([In] int nIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetMillType([In] int nIndex, [In] Pattern_Mill_Type enPatternMillType);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern Pattern_Mill_Type GetMillType([In] int nIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetMillFrameType([In] int nIndex, [In] Pattern_MillFrame_Type enPatternMillFrameType);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern Pattern_MillFrame_Type GetMillFrameType([In] int nIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetFrameThickness([In] int nIndex, [In] double dThickness);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern double GetFrameThickness([In] int nIndex);

		/// <summary>
		/// Raw position data is passed as a LibCompositeImage interface pointer. Its length and
		/// granularity are set through their own calls rather than being read from the object here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetRawData([In] int nIndex, [MarshalAs(UnmanagedType.Interface)][In] LibCompositeImage.PatternPositionData pIPatternPositionData);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern LibCompositeImage.PatternPositionData GetRawData([In] int nIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetRawDataLenght([In] int nIndex, [In] int nDataLen);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int GetRawDataLenght([In] int nIndex);

		/// <summary>
		/// The caller supplies the image resolution in X and Y. The returned position data comes
		/// back as a new interface reference for that pattern index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern LibCompositeImage.PatternImagePositionData GetImageData([In] int nIndex, [In] int nImageResolutionX, [In] int nImageResolutionY);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetRawDataGranularity([In] int nIndex, [In] int nGranularity);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int GetRawDataGranularity([In] int nIndex);

		/// <summary>
		/// The file name is marshaled as a BSTR. Interop allocates and frees the BSTR for the call
		/// on the way in, and for GetFileName it converts the returned BSTR to a managed string and
		/// frees it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetFileName([In] int nIndex, [MarshalAs(UnmanagedType.BStr)][In] string strFileName);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetFileName([In] int nIndex);

		/// <summary>
		/// Three timings come back from one call: frame and refresh time through the out parameters
		/// and a third value as the return. GetApproximatedScanTime has the same signature, so the
		/// two can be swapped without changing call sites.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern double GetScanTime([In] int nIndex, out double dFrameTime, out double dRefreshTime);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern double GetApproximatedScanTime([In] int nIndex, out double dFrameTime, out double dRefreshTime);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetWaitTime([In] int nIndex, [In] double dWaitTime);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern double GetWaitTime([In] int nIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern double GetXYPatternRatio([In] int nIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int GetDefaultRepeatCount([In] int nIndex);

		/// <summary>
		/// The ratio is a double and the number of averaging passes an int. Both are stored per
		/// pattern index like the other scan settings.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetScanRatio([In] int nIndex, [In] double dRatio);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern double GetScanRatio([In] int nIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetScanAvgPasses([In] int nIndex, [In] int passes);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int GetScanAvgPasses([In] int nIndex);

		/// <summary>
		/// Unlike the indexed setters, this pair takes no index, so it stores a single description
		/// object for the target as a whole. SetPatternDescription below stores one per pattern.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetPatternDescriptionForList([MarshalAs(UnmanagedType.Interface)][In] SrvPatternDescriptionLib.SrvPatternDescription description);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern SrvPatternDescriptionLib.SrvPatternDescription GetPatternDescriptionForList();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetPatternDescription([In] int nIndex, [MarshalAs(UnmanagedType.Interface)][In] SrvPatternDescriptionLib.SrvPatternDescription description);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern SrvPatternDescriptionLib.SrvPatternDescription GetPatternDescription([In] int nIndex);
	}

	/// <summary>
	/// This coclass proxy holds raster scan parameters. Its getters return void and deliver values
	/// through out parameters, so callers must always supply a variable, unlike the retval-style
	/// getters of CoMdlPatternClass.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("4C698E0D-199D-48DB-A9F8-011E40E416CD")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CoMdlRasterParametersClass : IMdlRasterParameters, CoMdlRasterParameters
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetScanInterlacing([In] int Lines);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetScanInterlacing(out int Lines);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetLineIntegration([In] int Lines);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetLineIntegration(out int Lines);

		/// <summary>
		/// This is a separate call from GetScanInterlacing, so its result comes from the COM object
		/// rather than from the value most recently passed to SetScanInterlacing by this proxy.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetActualScanInterlacing(out int Lines);

		/// <summary>
		/// No managed computation happens here. The resolution index, dwell time, line integration
		/// and selected-area position go to the COM object, which writes its result into MaxValue.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetMaximalScanInterlacingParameterValue([In] int resolutionIndex, [In] double dwellTime, [In] int lineIntegration, [In] SelectedArea_Parameter SAposition, out int MaxValue);
	}

	/// <summary>
	/// This is an event sink coclass. Every method takes scanIndex as its first argument, so one
	/// sink can tell apart notifications belonging to different scans. Channel and pattern-list
	/// events add a second index.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("36EDFB70-D533-4EA0-9AE4-A411065336F9")]
	[ComImport]
	public class CoMdlStatusEventsClass : IMdlStatusEvents, CoMdlStatusEvents
	{
		/// <summary>
		/// Target and immediate status for a channel are two separate methods with identical
		/// arguments. The only thing telling them apart is which method is invoked.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void OnSetChannelTargetStatus([In] int scanIndex, [In] int channelIndex, [In] Source_Status enStatus);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void OnSetChannelStatusImmediate([In] int scanIndex, [In] int channelIndex, [In] Source_Status enStatus);

		/// <summary>
		/// Finish notifications carry only the indices, with no status value. Status changes for
		/// the same channel arrive through the two status methods above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void OnChannelFinished([In] int scanIndex, [In] int channelIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void OnSetPatternListStatus([In] int scanIndex, [In] int patternListIndex, [In] Source_Status enStatus);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void OnPatternListFinished([In] int scanIndex, [In] int patternListIndex);

		/// <summary>
		/// The enable state arrives as an int flag, like the other boolean-style parameters in this
		/// file, with no bool marshaling.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void OnSetRtmEnable([In] int scanIndex, [In] int bEnable);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void OnSetScanStatus([In] int scanIndex, [In] Source_Status enStatus);
	}

	/// <summary>
	/// This is the server side of the status events. CoMdlStatusEvents clients are registered and
	/// removed here. The SetInternal methods pass repeat numbers per block and progress values into
	/// the COM object.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("F8CC8872-1189-4319-8F34-AF8029E04BB1")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class CoMdlStatusEventsServerClass : IMdlStatusEventsServer, CoMdlStatusEventsServer
	{
		/// <summary>
		/// The client crosses as a COM interface pointer. Disconnect takes the same interface type,
		/// so keep the reference passed to Connect and hand it back when disconnecting.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Connect([MarshalAs(UnmanagedType.Interface)][In] CoMdlStatusEvents controlClient);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Disconnect([MarshalAs(UnmanagedType.Interface)][In] CoMdlStatusEvents controlClient);

		/// <summary>
		/// Ownership is an int flag set by SetScanControlOwnership and read back unchanged as an
		/// integer by GetScanControlOwnership.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetScanControlOwnership([In] int Enable);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int GetScanControlOwnership();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void NotifyAboutActualState();

		/// <summary>
		/// Both repeat-number setters address a block by nBlockIndex. The initial variant is a
		/// separate call, so setting one passes nothing to the other through this proxy.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetInternalPatternRepeatNumber([In] int nBlockIndex, [In] int nRepeatNumber);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetInternalInitialPatternRepeatNumber([In] int nBlockIndex, [In] int nRepeatNumber);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetInternalProgress([In] double dProgress);

		/// <summary>
		/// Progress is reported at two levels in one call: an overall iteration and progress, then
		/// the active pattern with its own iteration and progress. Iteration and PatternIteration
		/// are both int, and Progress and PatternProgress are both double, so swapping same-typed
		/// arguments still compiles and is not caught.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetInternalCompleteProgress([In] int Iteration, [In] double Progress, [In] int ActivePattern, [In] int PatternIteration, [In] double PatternProgress);
	}
}
