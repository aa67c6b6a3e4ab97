namespace LibImagePipeline
{
using System;
using System.Runtime.InteropServices;

  /// <summary>
  /// InterfaceIsIUnknown means calls go through the vtable in declaration order; methods must not
  /// be reordered, inserted or removed, or every later call lands on the wrong native slot.
  /// </summary>
  [Guid("8FD12755-21ED-4DC9-84D9-C438CD8C4C20")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [ComImport]

  public interface IScanSourceControl
  {
    /// <summary>
    /// Takes an int rather than bool so the argument matches the native 4-byte flag.
    /// </summary>
    void SetActive([In] int bActiveInControl);
    int GetActive();
    void SetBeamIndex([In] int nIndex);
    int GetBeamIndex();
    void SetAlignmentIndex([In] int nIndex);
    int GetAlignmentIndex();
    void SetMode([In] Scan_Mode enMode);
    Scan_Mode GetMode();
    void SetBeamFlyTime([In] double dBlankerDelay, [In] double dScanDelay, [In] double dSecondScanRelativeDelay, [In] double dAcquisitionDelay);
    /// <summary>
    /// Three of the four delays come back through out parameters and the fourth through the return
    /// value, mirroring the four arguments of SetBeamFlyTime.
    /// </summary>
    double GetBeamFlyTime(out double dBlankerDelay, out double dScanDelay, out double dSecondScanRelativeDelay);
    void SetBeamRelativeSpotSize([In] double dRelSpotSize);
    double GetBeamRelativeSpotSize();
    void SetImageBackground([In] int nIndex);
    int GetImageBackground();
  }

  /// <summary>
  /// Per-beam counterpart of IScanSourceControl; most members take nBeamIndex to select which beam
  /// the setting applies to.
  /// </summary>
  [Guid("59A9B6A2-8572-4777-A4AB-C19D044B8255")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [ComImport]

  public interface ISourceControl
  {
    void SetRasterIndex([In] int nIndex);
    int GetRasterIndex();
    void SetAlignmentIndex([In] int nBeamIndex, [In] int nIndex);
    int GetAlignmentIndex([In] int nBeamIndex);
    void SetMode([In] Source_Mode enMode);
    Source_Mode GetMode();
    void SetBeamFlyTime([In] int nBeamIndex, [In] double dBlankerDelay, [In] double dScanDelay, [In] double dAcquisitionDelay);
    /// <summary>
    /// Returns one delay directly and the other two through out parameters, matching the three
    /// delays taken by SetBeamFlyTime.
    /// </summary>
    double GetBeamFlyTime([In] int nBeamIndex, out double dBlankerDelay, out double dScanDelay);
    void SetBeamRelativeSpotSize([In] int nBeamIndex, [In] double dRelSpotSize);
    double GetBeamRelativeSpotSize([In] int nBeamIndex);
    void SetImageBackground([In] int nBeamIndex, [In] int nBackgroundIndex);
    int GetImageBackground([In] int nBeamIndex);
    /// <summary>
    /// A second setter for the raster index, separate from SetRasterIndex; the two occupy different
    /// vtable slots and must keep their relative order.
    /// </summary>
    void SetRasterIndexOnly([In] int nIndex);
  }

  /// <summary>
  /// Separates the requested state (target) from the state the hardware reports (actual); the two
  /// can differ while a change is in progress.
  /// </summary>
  [Guid("F15D58B0-0DD4-402D-9A04-A962663282B8")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [ComImport]
  public interface IStatusControl
  {
    Source_Status GetTargetStatus();
    void SetTargetStatus([In] Source_Status enStatus);
    /// <summary>
    /// Distinct from SetTargetStatus and must keep its own vtable slot.
    /// </summary>
    void SetStatusImmediate([In] Source_Status enStatus);
    Source_ActualStatus GetActualStatus();
  }

  /// <summary>
  /// ComConversionLoss marks that some members lost type detail on import, which is why a few point
  /// buffers appear here as IntPtr instead of typed arrays.
  /// </summary>
  [Guid("C9F0210F-BBB7-4A35-A04F-1BD6460A619B")]
  [ComConversionLoss]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [ComImport]
  public interface IVectorParameters
  {
    /// <summary>
    /// The pattern description crosses the boundary as a COM interface pointer, so the object is
    /// shared by reference rather than copied field by field.
    /// </summary>
    void SetPatternDescription([In] int scanIndex, [In(), MarshalAs(UnmanagedType.Interface)] SrvPatternDescriptionLib.SrvPatternDescription description);
    [return: MarshalAs(UnmanagedType.Interface)]
    SrvPatternDescriptionLib.SrvPatternDescription GetPatternDescription([In] int scanIndex);
    void SetPatternBlockCount([In] int nBlockCount);
    /// <summary>
    /// Reports both the number of active blocks and the maximum allowed, so a count passed to
    /// SetPatternBlockCount can be checked against the limit first.
    /// </summary>
    void GetPatternBlockCount(out int nActiveCount, out int nMaximumLimit);
    void SetActivePatternIndex([In] int nActiveIndex);
    void GetActivePatternIndex(out int nActiveIndex);
    void SetPatternTotalRepeatCount([In] int nRepeatCount);
    void GetPatternTotalRepeatCount(out int nRepeatCount);
    void SetPatternLength([In] int nBlockIndex, [In] int dataLen);
    void GetPatternLength([In] int nBlockIndex, out int nDataLen);
    /// <summary>
    /// Passed by reference to the first point, so the callee reads dataLen consecutive points
    /// starting at that address; the caller must pass the first element of a pinned array or a
    /// buffer at least dataLen points long, not a single standalone value, whenever dataLen is
    /// greater than one.
    /// </summary>
    void SetPatternBlock([In] int nBlockIndex, [In] int offset, [In] int dataLen, [In] ref Hal_Pattern_Point ppHalImgHwPatternPoint);
    /// <summary>
    /// The buffer is passed as a raw IntPtr, so the caller must allocate unmanaged memory large
    /// enough for the points the call writes and free it afterwards; the count actually written
    /// comes back in nDataLen.
    /// </summary>
    void GetPatternBlock([In] int nBlockIndex, [In] int offset, out int nDataLen, [Out] System.IntPtr ppHalImgHwPatternPoint);
    void SetPatternOffset([In] int nBlockIndex, [In] int lXoffset, [In] int lYoffset);
    void GetPatternOffset([In] int nBlockIndex, out int lXoffset, out int lYoffset);
    void SetPatternRepeatNumber([In] int nBlockIndex, [In] int nRepeatNumber);
    void GetPatternRepeatNumber([In] int nBlockIndex, out int nRepeatNumber);
    void SetInitialPatternRepeatNumber([In] int nBlockIndex, [In] int nRepeatNumber);
    /// <summary>
    /// Unlike the setter, the block index is an out value here, so this returns which block holds
    /// the initial repeat number rather than taking one.
    /// </summary>
    void GetInitialPatternRepeatNumber(out int nBlockIndex, out int nRepeatNumber);
    double GetProgress();
    void GetTotalProgress(out double dProgress);
    void SetPatternIndex([In] int nIndex);
    int GetPatternIndex();
    void SetPatternAlignmentIndex([In] int nIndex);
    int GetPatternAlignmentIndex();
    int GetBlockLength();
    /// <summary>
    /// The caller owns pHalPointBuffer and must size it for nDataLen points; GetBlockLength gives
    /// the length to use for nDataLen.
    /// </summary>
    void GetBlock([In] int nDataLen, [Out] System.IntPtr pHalPointBuffer);
    /// <summary>
    /// nDataLen is the number of points read from pHalPointBuffer; the buffer must stay valid and
    /// unmoved for the duration of the call.
    /// </summary>
    void SetBlock([In] int nDataLen, [In] System.IntPtr pHalPointBuffer);
    void GetAddedPointCount([In] int nDataLen, [In] double dDwellTime, out int nCount, out int nCountX, out int nCountY);
    void SetOffset([In] int nXoffset, [In] int nYoffset);
    /// <summary>
    /// X comes back through the out parameter and Y through the return value.
    /// </summary>
    int GetOffset(out int nXoffset);
    void SetRepeatNumber([In] int nRepeatNumber);
    int GetRepeatNumber();
    /// <summary>
    /// Returns one time directly and the single-pass time through the out parameter.
    /// </summary>
    double GetVectorTime(out double dOnePassTime);
    /// <summary>
    /// Each of these range getters returns the upper bound and passes the lower bound through the
    /// out parameter.
    /// </summary>
    double GetDwellTimeRange(out double dMinTime);
    double GetPitchRange(out double dMin);
    /// <summary>
    /// Returns one limit and gives the maximum vector count through the out parameter.
    /// </summary>
    int GetVectorLimits(out int nMaximumVectorCount);
  }

    /// <summary>
    /// Declared without the FOleAutomation flag carried by the other interfaces, yet still bound by
    /// vtable order.
    /// </summary>
    [Guid("F7227A20-366D-4565-A79E-18CA44F2F3FE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IVideoscopeControl
    {
      void SetStatus([In] Videoscope_Status enStatus);
      Videoscope_Status GetStatus();
      void SetMode([In] Videoscope_Mode enMode);
      Videoscope_Mode GetMode();
      void SetWidthMode([In] VideoscopeWidth_Mode enWidthMode);
      VideoscopeWidth_Mode GetWidthMode();
      /// <summary>
      /// The line can be set either as a double or as an integer raster line; each setter pairs
      /// with its own getter.
      /// </summary>
      void SetLine([In] double dLineNumber);
      void SetLineRaster([In] int nLineNumber);
      double GetLine();
      int GetLineRaster();
      int GetDataLength();
      /// <summary>
      /// The native side fills Data, an array of nLength ints that the caller provides.
      /// </summary>
      void GetData([In] int nLength, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] int[] Data);
    }

  /**
   * Represents several commonly used pixel formats. */
  public enum ImagePipelinePixel_Format
  {
    /// <summary>
    /// Represents a gray 8-bit per pixel format where one byte represents one pixel. */
    /// </summary>
    enPixel_Format_8bits_Gray,

    /// <summary>
    /// Represents a gray 16-bit per pixel format, where two bytes (MSB left byte) represent one pixel. */
    /// </summary>
    enPixel_Format_16bits_Gray,

    /// <summary>
    /// The pixel format count. */
    /// </summary>
    enPixel_Format_COUNT
  }

  /**
    * ImageDisplayDesktop status */
  public enum ImageDisplayDesktop_Status
  {
    /// <summary>
    /// ImageDisplay is disconnected */
    /// </summary>
    enImageDisplayDesktop_Status_Disconnected,

    /// <summary>
    /// ImageDisplay disconnection is in progress */
    /// </summary>
    enImageDisplayDesktop_Status_DisconnectedInProgress,

    /// <summary>
    /// ImageDisplay is fully connected to current image */
    /// </summary>
    enImageDisplayDesktop_Status_Connected,

    /// <summary>
    /// Count of values in enImageDisplayDesktop_Status */
    /// </summary>
    enImageDisplayDesktop_Status_COUNT
  }

  /**
  * Imaging pipeline component type */
  public enum ImagePipelineComponent_Type
  {
    /// <summary>
    /// Undefined imaging pipeline component */
    /// </summary>
    enImagePipelineComponentType_Undefined,

    /// <summary>
    /// Viper CCD component */
    /// </summary>
    enImagePipelineComponentType_ViperCCD,

    /// <summary>
    /// Viper raster scan component */
    /// </summary>
    enImagePipelineComponentType_ViperRasterScan,

    /// <summary>
    /// Integration component */
    /// </summary>
    enImagePipelineComponentType_Integration,

    /// <summary>
    /// Lut component */
    /// </summary>
    enImagePipelineComponentType_LUT,

    /// <summary>
    /// Lut integration component */
    /// </summary>
    enImagePipelineComponentType_LutIntegration,

    /// <summary>
    /// Mix component */
    /// </summary>
    enImagePipelineComponentType_Mix,

    /// <summary>
    /// Display component */
    /// </summary>
    enImagePipelineComponentType_Display,

    /// <summary>
    /// Histogram component */
    /// </summary>
    enImagePipelineComponentType_Histogram,

    /// <summary>
    /// Videoscope component */
    /// </summary>
    enImagePipelineComponentType_Videoscope,

    /// <summary>
    /// MovieRecorder component */
    /// </summary>
    enImagePipelineComponentType_MovieRecorder,

    /// <summary>
    /// Async Decoupler component */
    /// </summary>
    enImagePipelineComponentType_AsyncDecoupler,

    /// <summary>
    /// Derivative component */
    /// </summary>
    enImagePipelineComponentType_Derivative,

    /// <summary>
    /// Edge Enhancer component */
    /// </summary>
    enImagePipelineComponentType_Edges,

    /// <summary>
    /// Edge Statistics component */
    /// </summary>
    enImagePipelineComponentType_EdgeStatistics,

    /// <summary>
    /// Color Component */
    /// </summary>
    enImagePipelineComponentType_Color,

    /// <summary>
    /// LinearFilters component */
    /// </summary>
    enImagePipelineComponentType_LinearFilters,

    /// <summary>
    /// Fourier component */
    /// </summary>
    enImagePipelineComponentType_Fourier,

    /// <summary>
    /// RadialWarp component */
    /// </summary>
    enImagePipelineComponentType_RadialWarp,

    /// <summary>
    /// Rotation component */
    /// </summary>
    enImagePipelineComponentType_Rotation,

    /// <summary>
    /// Count of values in ImagePipelineComponent_Type */
    /// </summary>
    enImagePipelineComponentType_COUNT
  }

  /**
   * ImagePipelineComponent status */
  public enum ImagePipelineComponent_Status
  {
    /// <summary>
    /// Status off */
    /// </summary>
    enImagePipelineComponent_Status_Off,

    /// <summary>
    /// Status on */
    /// </summary>
    enImagePipelineComponent_Status_On,

    /// <summary>
    /// Count of values in ImagePipelineComponent */
    /// </summary>
    enImagePipelineComponent_Status_COUNT
  }

  /**
  * ImageDisplay mode */
  public enum ImageDisplayControl_Mode
  {
    /// <summary>
    /// Mode off */
    /// </summary>
    enImageDisplayControl_Mode_Display_Off,

    /// <summary>
    /// Mode on */
    /// </summary>
    enImageDisplayControl_Mode_Display_On,

    /// <summary>
    /// Count of values in ImageDisplayControl_Mode */
    /// </summary>
    enImageDisplayControl_Mode_COUNT
  }

  /**
  * ImageDisplay type */
  public enum ImageDisplayControl_Type
  {
    /// <summary>
    /// Type "Screen" */
    /// </summary>
    enImageDisplayControl_Type_Display_Screen,
    /// <summary>
    /// Type "Overlay" */
    /// </summary>
    enImageDisplayControl_Type_Display_Overlay,

    /// <summary>
    /// Count of values in ImageDisplayControl_Type */
    /// </summary>
    enImageDisplayControl_Type_Display_COUNT
  }

  /**
  * ImageDisplay data mode */
  public enum ImageDisplayControl_DataMode
  {
    /// <summary>
    /// Mode Composite image */
    /// </summary>
    enImageDisplayControl_DataMode_CompositeImage,

    /// <summary>
    /// Mode RAW image */
    /// </summary>
    enImageDisplayControl_DataMode_RawImage,

    /// <summary>
    /// Count of values in ImageDisplayControl_DataMode */
    /// </summary>
    enImageDisplayControl_DataMode_COUNT
  }

  /**
     * LUT Mode */
  public enum LUTControl_Mode
  {
    /// <summary>
    /// Mode Off */
    /// </summary>
    enLUTControl_Mode_Off,
    /// <summary>
    /// Mode On */
    /// </summary>
    enLUTControl_Mode_On,
    /// <summary>
    /// Mode Auto */
    /// </summary>
    enLUTControl_Mode_Automated,

    /// <summary>
    /// Count of values in LUTControl_Mode */
    /// </summary>
    enLUTControl_Mode_COUNT
  }

  /**
  * Line display mode
  */
  public enum Line_Mode
  {
    /// <summary>
    /// Continuous line */
    /// </summary>
    enLine_Mode_Continuous,
    /// <summary>
    /// Single line */
    /// </summary>
    enLine_Mode_Single,
    /// <summary>
    /// Line shown on a map */
    /// </summary>
    enLine_Mode_Map,

    /// <summary>
    /// Count of values in Line_Mode */
    /// </summary>
    enLine_Mode_COUNT
  }

  /**
  * Events represents event signals which can be sent to the client. */
  public enum ImagingEvents
  {
    /// <summary>
    /// The beam index in the ChannelControl has changed. */
    /// </summary>
    event_ChannelControl_BeamIndexChanged = 1,
    /// <summary>
    /// The physical channel index in the ChannelControl has changed. */
    /// </summary>
    event_ChannelControl_PhysicalChannelIndexChanged = 2,
    /// <summary>
    /// The filter index in the ChannelControl has changed. */
    /// </summary>
    event_ChannelControl_FilterIndexChanged = 3,
    /// <summary>
    /// The beam index in ScanControl has changed. */
    /// </summary>
    event_ScanControl_BeamIndexChanged = 4,
    /// <summary>
    /// The mode in ScanControl has changed. */
    /// </summary>
    event_ScanControl_ModeChanged = 5,

    /// <summary>
    /// The raster index in SourceControl has changed */
    /// </summary>
    event_SourceControl_RasterIndexChanged = 6,
    /// <summary>
    /// The raster alignment index in SourceControl has changed */
    /// </summary>
    event_SourceControl_RasterAlignmentIndexChanged = 7,
    /// <summary>
    /// The pattern index in SourceControl has changed */
    /// </summary>
    event_SourceControl_PatternIndexChanged = 8,
    /// <summary>
    /// The pattern alignment index in SourceControl has changed */
    /// </summary>
    event_SourceControl_PatternAlignmentIndexChanged = 9,
    /// <summary>
    /// The mode in SourceControl has changed */
    /// </summary>
    event_SourceControl_ModeChanged = 10,
    /// <summary>
    /// The target status in StatusControl has changed */
    /// </summary>
    event_StatusControl_TargetStatusChanged = 11,
    /// <summary>
    /// The actual status in StatusControl has changed */
    /// </summary>
    event_StatusControl_ActualStatusChanged = 12,
    /// <summary>
    /// The dwell time in RasterParameters has changed */
    /// </summary>
    event_RasterParameters_DwellTimeChanged = 13,
    /// <summary>
    /// The resolution index in RasterParameters has changed */
    /// </summary>
    event_RasterParameters_ResolutionIndexChanged = 14,
    /// <summary>
    /// The bit depth in RasterParameters has changed */
    /// </summary>
    event_RasterParameters_BitDepthChanged = 15,
    /// <summary>
    /// The repeat number in RasterParameters has changed */
    /// </summary>
    event_RasterParameters_RepeatNumberChanged = 16,
    /// <summary>
    /// The mode in PixelAveragingParameters in RasterParameters has changed */
    /// </summary>
    event_RasterParameters_PixelAveragingModeChanged = 17,
    /// <summary>
    /// The PixelAveragingParameters in RasterParameters has changed */
    /// </summary>
    event_RasterParameters_PixelAveragingParametersChanged = 18,
    /// <summary>
    /// The selected area in RasterParameters has changed */
    /// </summary>
    event_RasterParameters_SelectedAreaStateChanged = 19,
    /// <summary>
    /// SelectedParameters in RasterParameters has changed */
    /// </summary>
    event_RasterParameters_SelectedAreaParametersChanged = 20,
    /// <summary>
    /// The image parameters in RasterParameters has changed */
    /// </summary>
    event_RasterParameters_SelectedAreaImageParametersChanged = 21,
    /// <summary>
    /// The tilt correction in RasterParameters has changed */
    /// </summary>
    event_RasterParameters_TiltCorrectionChanged = 22,
    /// <summary>
    /// Notification of SEM Mains lock status change. */
    /// </summary>
    event_RasterParameters_MainsLockChanged = 23,
    /// <summary>
    /// Notification of SEM Mains lock Actual Status status change. */
    /// </summary>
    event_RasterParameters_MainsLockActualStatusChanged = 24,
    /// <summary>
    /// Notification of SEM Mains lock frequency change. */
    /// </summary>
    event_RasterParameters_MainsFrequencyChanged = 25,
    /// <summary>
    /// The Raster Actual Status info Times changed. */
    /// </summary>
    event_RasterParameters_ActualInfoTimesChanged = 26,
    /// <summary>
    /// The Raster FullFrame info Times changed. */
    /// </summary>
    event_RasterParameters_FullFrameInfoTimesChanged = 27,
    /// <summary>
    /// The parameters of LineControl in RasterParameters has changed */
    /// </summary>
    event_RasterParameters_LineParametersChanged = 28,
    /// <summary>
    /// The parameters of SpotContrlo in RasterParameters has changed */
    /// </summary>
    event_RasterParameters_SpotParametersChanged = 29,


    /// <summary>
    /// The pattern index in VectorParameters has changed */
    /// </summary>
    event_VectorParameters_PatternIndexChanged = 30,
    /// <summary>
    /// The pattern alignment index in VectorParameters has changed */
    /// </summary>
    event_VectorParameters_AlignmentIndexChanged = 31,
    /// <summary>
    /// The block in VectorParameters has changed */
    /// </summary>
    event_VectorParameters_BlockChanged = 32,
    /// <summary>
    /// The offset in VectorParameters has changed */
    /// </summary>
    event_VectorParameters_OffsetChanged = 33,
    /// <summary>
    /// The repeat number in VectorParameters has changed */
    /// </summary>
    event_VectorParameters_RepeatNumberChanged = 34,
    /// <summary>
    /// The progress in VectorParameters has changed */
    /// </summary>
    event_VectorParameters_ProgressChanged = 35,
    /// <summary>
    /// The CCS Line Info has changed */
    /// </summary>
    event_VectorParameters_ProgressCCSLineChanged = 36,
    /// <summary>
    /// The CCS Relative Line Info has changed */
    /// </summary>
    event_VectorParameters_ProgressCCSRelativeLineChanged = 37,
    /// <summary>
    /// The MCS cycle info has changed */
    /// </summary>
    event_VectorParameters_ProgressMCSCycleChanged = 38,

    /// <summary>
    /// The status(active) in ScanSourceControl has changed */
    /// </summary>
    event_ScanSourceControl_ActiveChanged = 39,
    /// <summary>
    /// The status(beamIndex) in ScanSourceControl has changed */
    /// </summary>
    event_ScanSourceControl_BeamIndexChanged = 40,
    /// <summary>
    /// The status(alignmentIndex) in ScanSourceControl has changed */
    /// </summary>
    event_ScanSourceControl_AlignmentIndexChanged = 41,
    /// <summary>
    /// The mode in ScanSourceControl has changed */
    /// </summary>
    event_ScanSourceControl_ModeChanged = 42,
    /// <summary>
    /// Filter handler has restarted: new settings accepted. */
    /// </summary>
    event_FilterControl_Restarted = 43,

    // event codes for Integration
    /// <summary>
    /// Integration actualy mode has changed.*/
    /// </summary>
    event_FilterControl_Integration_ActualModeChanged = 44,
    /// <summary>
    /// Integration actual value has changed.*/
    /// </summary>
    event_FilterControl_Integration_ActualValueChanged = 45,
    /// <summary>
    /// Integration actual scan mode has changed*/
    /// </summary>
    event_FilterControl_Integration_ActualScanModeChanged = 46,
    /// <summary>
    /// Integration actual beam index has changed*/
    /// </summary>
    event_FilterControl_Integration_ActualBeamIndexChanged = 47,
    /// <summary>
    /// The status has changed*/
    /// </summary>
    event_FilterControl_Integration_ActualStatusChanged = 48,
    /// <summary>
    /// AcquisitionControl_Status for pipeline part has changed */
    /// </summary>
    event_FilterControl_Integration_ActualAcquisitionControl_StatusChanged = 49,

    // event codes for Lut
    /// <summary>
    /// Lut actual mode has changed */
    /// </summary>
    event_FilterControl_Lut_ActualModeChanged = 50,
    /// <summary>
    /// Lut actual shift value has changed */
    /// </summary>
    event_FilterControl_Lut_ActualShiftChanged = 51,
    /// <summary>
    /// Lut actual slope value has changed */
    /// </summary>
    event_FilterControl_Lut_ActualSlopeChanged = 52,
    /// <summary>
    /// Lut actual gamma value has changed */
    /// </summary>
    event_FilterControl_Lut_ActualGammaChanged = 53,
    /// <summary>
    /// Lut actual table has changed */
    /// </summary>
    event_FilterControl_Lut_ActualTableChanged = 54,
    /// <summary>
    /// Optimized Lut actual shift value has changed */
    /// </summary>
    event_FilterControl_OptimizedLut_ActualShiftChanged = 55,
    /// <summary>
    /// Optimized Lut actual slope value has changed */
    /// </summary>
    event_FilterControl_OptimizedLut_ActualSlopeChanged = 56,
    /// <summary>
    /// Optimized Lut actual gamma value has changed */
    /// </summary>
    event_FilterControl_OptimizedLut_ActualGammaChanged = 57,
    /// <summary>
    /// Optimized Lut EndOfFrameMode(modes decay or manual) has changed */
    /// </summary>
    event_FilterControl_OptimizedLut_EndOfFrameModeChanged = 58,
    /// <summary>
    /// Optimized Lut Decay Count (modes manual) has changed */
    /// </summary>
    event_FilterControl_OptimizedLut_DecayCountChanged = 59,
    /// <summary>
    /// Optimized Lut DecayMode (modes manual) has changed */
    /// </summary>
    event_FilterControl_OptimizedLut_DecayModeChanged = 60,
    /// <summary>
    /// System LUT Enabled has changed */
    /// </summary>
    event_FilterControl_SystemLUT_EnabledChanged = 61,

    /// <summary>
    /// The nummber of Pattern in ScanControl has changed */
    /// </summary>
    event_SCAN_CONTROL_NumberOfPatternChanged = 62,
    /// <summary>
    /// The active pattern in ScanControl has changed */
    /// </summary>
    event_SCAN_CONTROL_ActivePatternChanged = 63,
    /// <summary>
    /// The patterns mode in ScanControl has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternsModeChanged = 64,
    /// <summary>
    /// The RepeatNumber in ScanControl has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternsRepeatNumberChanged = 65,
    /// <summary>
    /// The Offset in ScanControl has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternTotalOffsetChanged = 66,
    /// <summary>
    /// The total time in ScanControl has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternTotalTimeChanged = 67,
    /// <summary>
    /// The unit mode in ScanControl has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternsUnitModeChanged = 68,
    /// <summary>
    /// The FOV in ScanControl has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternsFOVChanged = 69,
    /// <summary>
    /// The AutoGranularity in ScanControl has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternsAutogranularityChanged = 70,
    /// <summary>
    /// The Parameters of pattens description structure has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternParametersChanged = 71,
    /// <summary>
    /// The Type of one of scan pattern has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternTypeChanged = 72,
    /// <summary>
    /// The Geometry of one of scan pattern has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternGeometryChanged = 73,
    /// <summary>
    /// The Offset of one of scan pattern has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternOffsetChanged = 74,
    /// <summary>
    /// The SwapState of one of scan pattern has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternSwapStateChanged = 75,
    /// <summary>
    /// The RotationState of one of scan pattern has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternRotationStateChanged = 76,
    /// <summary>
    /// The Rotation of one of scan pattern has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternRotationChanged = 77,
    /// <summary>
    /// The ZoomState of one of scan pattern has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternZoomStateChanged = 78,
    /// <summary>
    /// The zoom of one of scan pattern has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternZoomChanged = 79,
    /// <summary>
    /// The dimensions of one of scan pattern has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternDimensionsChanged = 80,
    /// <summary>
    /// The OverlapXYswitch of one of scan pattern has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternOverlapXYswitchChanged = 81,
    /// <summary>
    /// The Overlap of one of scan pattern has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternOverlapChanged = 82,
    /// <summary>
    /// The OverlapAutoAdjust of one of scan pattern has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternOverlapAutoAdjustChanged = 83,
    /// <summary>
    /// The OverlapUniformSteps of one of scan pattern has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternOverlapUniformStepsChanged = 84,
    /// <summary>
    /// The PitchXYswitch of one of scan pattern has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternPitchXYswitchChanged = 85,
    /// <summary>
    /// The Pitch of one of scan pattern has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternPitchChanged = 86,
    /// <summary>
    /// The PitchAutoAdjust of one of scan pattern has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternPitchAutoAdjustChanged = 87,
    /// <summary>
    /// The PitchUniformSteps of one of scan pattern has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternPitchUniformStepsChanged = 88,
    /// <summary>
    /// The SpotSize of one of scan pattern has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternSpotSizeChanged = 89,
    /// <summary>
    /// The RawData of one of scan pattern has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternRawDataChanged = 90,
    /// <summary>
    /// The FileName of one of scan pattern has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternFileNameChanged = 91,
    /// <summary>
    /// The MaterialFile of one of scan pattern has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternMaterialFileChanged = 92,
    /// <summary>
    /// The DwellTime of one of scan pattern has changed. */
    /// </summary>
    event_SCAN_CONTROL_PatternDwellTimeChanged = 93,
    /// <summary>
    /// The Time of one of scan pattern has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternTimeChanged = 94,
    /// <summary>
    /// The AproximatedTime of one of scan pattern has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternAproximatedTimeChanged = 95,
    /// <summary>
    /// The Granularity of one of scan pattern has changed. */
    /// </summary>
    event_SCAN_CONTROL_PatternGranularityChanged = 96,
    /// <summary>
    /// The RepeatNumber of one of scan pattern has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternRepeatNumberChanged = 97,
    /// <summary>
    /// The Selected of one of scan pattern has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternSelectedChanged = 98,
    /// <summary>
    /// The Enabled of one of scan pattern has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternEnabledChanged = 99,
    /// <summary>
    /// The Parameters of one of scan pattern has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternsParametersChanged = 100,
    /// <summary>
    /// The MillData of one of scan pattern has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternMillDataChanged = 101,
    /// <summary>
    /// The BeamBlank of one of scan pattern has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternBeamBlankChanged = 102,
    /// <summary>
    /// The WaitTime of one of scan pattern has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternWaitTimeChanged = 103,
    /// <summary>
    /// The Orientation of one of scan pattern has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternOrientationChanged = 104,
    /// <summary>
    /// The MillType of one of scan pattern has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternMillTypeChanged = 105,
    /// <summary>
    /// The Frame Z of one of scan pattern has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternFrameChanged = 106,
    /// <summary>
    /// The Pattern RTM Enable state has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternInternalRtmEnableChanged = 107,
    /// <summary>
    /// The Pattern RTM parameters has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternInternalRtmParamsChanged = 108,
    /// <summary>
    /// The scan control TAD mode has changed */
    /// </summary>
    event_SCAN_CONTROL_TAD_ModeChanged = 109,
    /// <summary>
    /// The tad events mode has changed */
    /// </summary>
    event_SCAN_CONTROL_TAD_EventsModeChanged = 110,
    /// <summary>
    /// Generated when imaging simulation state is changed */
    /// </summary>
    event_SOURCE_CONTROL_SimulationStatusChanged = 111,
    /// <summary>
    /// The hardware mode has changed */
    /// </summary>
    event_SOURCE_CONTROL_HardwareModeChanged = 112,
    /// <summary>
    /// The state of the hardware has changed */
    /// </summary>
    event_SOURCE_CONTROL_PIA_HardwareStatusChanged = 113,
    /// <summary>
    /// The state of the StopWithEOF has changed */
    /// </summary>
    event_FilterControl_Integration_StopWithEOFChanged = 114,
    /// <summary>
    /// The state of the Actual pitch value has changed */
    /// </summary>
    event_SCAN_CONTROL_PatternActualPitchChanged = 115,
    /// <summary>
    /// The state of the MdlRasterParameters ScanInterlacing has changed */
    /// </summary>
    event_MdlRasterParameters_ScanInterlacingChanged = 116,
    /// <summary>
    /// The state of the MdlRasterParameters LineIntegration has changed */
    /// </summary>
    event_MdlRasterParameters_LineIntegrationChanged = 117,
    /// <summary>
    /// The HalScan actual mains lock status has changed */
    /// </summary>
    event_HalScan_ActualMainslockStatusChanged = 118
  }

  /**
   * Represents ViperImagingSystem_IntegrationAcquisitionControl_Status. */
  public enum IntegrationAcquisitionControl_Status
  {
    /// <summary>
    /// Do nothing at EndOfFrame */
    /// </summary>
    enIntegrationAcquisition_Status_DoNothing,

    /// <summary>
    /// Do disconnect at EndOfFrame */
    /// </summary>
    enIntegrationAcquisition_Status_Disconnect,

    /// <summary>
    /// Do pause at EndOfFrame */
    /// </summary>
    enIntegrationAcquisition_Status_Pause,

    /// <summary>
    /// Do stop at EndOfFrame */
    /// </summary>
    enIntegrationAcquisition_Status_Stop,

    /// <summary>
    /// Count of values in IntegrationAcquisitionControl_Status */
    /// </summary>
    enIntegrationAcquisition_Status__COUNT	// must be the last element of the enum
  }

  /**
   * Represents ViperImagingSystem_IntegrationControl_Mode. */
  public enum IntegrationControl_Mode
  {
    /// <summary>
    /// Mode Off. */
    /// </summary>
    enIntegration_Mode_Off,

    /// <summary>
    /// Mode Integration. */
    /// </summary>
    enIntegration_Mode_Integration,

    /// <summary>
    /// Mode Avareging. */
    /// </summary>
    enIntegration_Mode_Averaging,

    /// <summary>
    /// Mode Drift Correction - Integration. */
    /// </summary>
    enIntegration_Mode_DCF_Integration,

    /// <summary>
    /// Mode Drift Correction - Avareging. */
    /// </summary>
    enIntegration_Mode_DCF_Averaging,

    /// <summary>
    /// Count of values in IntegrationControl_Mode. */
    /// </summary>
    enIntegration_Mode_COUNT
  }

  /// <summary>
  /// Represents ViperImagingSystem_IntegrationControl_Status. */
  /// </summary>
  public enum IntegrationControl_Status
  {
    /// <summary>
    /// Status Off. */
    /// </summary>
    enIntegration_Status_Off,

    /// <summary>
    /// Status On. */
    /// </summary>
    enIntegration_Status_On,

    /// <summary>
    /// Waiting for the next end of frame to update mode. */
    /// </summary>
    enIntegration_Status_Waiting,

    /// <summary>
    /// Count of values in IntegrationControl_Status */
    /// </summary>
    enIntegration_Status__COUNT	// must be the last element of the enum
  }

#if false // Left out: repeats of Scan_Mode, Source_Mode, Source_Status, Source_ActualStatus, Videoscope_Mode, VideoscopeWidth_Mode and Videoscope_Status, built from assembly.virtual.cs (fuller).
  /// <summary>
  /// These enums have no explicit values, so members count up from zero in declaration order; the
  /// native side matches on those numbers, so new members go at the end only.
  /// </summary>
  public enum Source_Mode { enSource_Mode_Undefined, enSource_Mode_Imaging, enSource_Mode_Line, enSource_Mode_Map, enSource_Mode_Frame, enSource_Mode_Image, enSource_Mode_Pattern }
  public enum Scan_Mode { enScan_Mode_Undefined, enScan_Mode_Imaging, enScan_Mode_Alignment, enScan_Mode_Blanking, enScan_Mode_Lineout, enScan_Mode_Mapout, enScan_Mode_Framescan }
  public enum VideoscopeWidth_Mode { enVideoscopeWidth_Mode_Full, enVideoscopeWidth_Mode_Half, enVideoscopeWidth_Mode_Quarter }
  /// <summary>
  /// Source_Status and Source_ActualStatus list their states in the same order, so corresponding
  /// members share numeric values.
  /// </summary>
  public enum Source_Status { enSource_Status_Stopped, enSource_Status_Scanning, enSource_Status_Finishing, enSource_Status_Transitioning }
  public enum Source_ActualStatus {enSource_ActualStatus_Stopped, enSource_ActualStatus_Scanning, enSource_ActualStatus_Finishing, enSource_ActualStatus_Transitioning}
  public enum Videoscope_Mode  { enVideoscope_Mode_Undefined, enVideoscope_Mode_Line, enVideoscope_Mode_Map }
  public enum Videoscope_Status { enVideoscope_Status_Stopped, enVideoscope_Status_Running }
#endif


  /// <summary>
  /// Sequential layout with Pack = 4 fixes the field order and padding the native side expects;
  /// reordering fields, changing a field type or changing Pack shifts every offset and breaks
  /// interop. With Pack = 4 the trailing byte is padded so each element occupies 16 bytes (three
  /// 4-byte floats plus one byte rounded up to 4), which matters when points are laid out back to
  /// back in unmanaged buffers.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
  public struct Mdl_Pattern_Point
  {
    public float dX;
    public float dY;
    public float dDwellTime;
    /// <summary>
    /// One byte rather than bool, so the field stays exactly one byte wide in the native layout; a
    /// C# bool field would be marshalled as a 4-byte Win32 BOOL by default and change the struct
    /// size.
    /// </summary>
    public byte bBeamBlank;
  }
}
