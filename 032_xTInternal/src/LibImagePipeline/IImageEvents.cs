/*
 * Declares the managed view of a COM dispatch interface whose 118 methods each report one change
 * notification, all with the same shape: two 32-bit integers in and no return value. Because the
 * interface is IDispatch-only, every call is routed through IDispatch::Invoke by the DispId on
 * each method, not by the method's position in the declaration. The methods fall into groups
 * marked by a name prefix: channel, scan, source, status, raster, vector, scan-source, filter and
 * pattern, plus a few single notices. The DispIds run from 1 through 118, and each is used exactly
 * once. This declaration holds no state and does not fix what the two integers mean.
 */
namespace LibImagePipeline
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The GUID must equal the interface identifier known to the COM side, because the runtime
    /// matches on it when querying for the interface. ComImport marks the interface as defined by
    /// COM rather than by this assembly, and InterfaceIsIDispatch with FDispatchable means only
    /// late-bound dispatch is used. Changing the GUID or any DispId breaks the match with the COM
    /// side even though the C# still compiles.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("3464E014-294E-490A-A2E0-D79D24E3C656")]
    [ComImport()]
    public interface IImageEvents
    {
        
        /// <summary>
        /// DispId 1 opens the channel-control group, which runs from 1 to 3. The number, not the
        /// method name, is what selects the handler, so renaming a method is harmless but
        /// renumbering it is not.
        /// </summary>
        [DispId(1)]
        void EvChannelControl_BeamIndexChanged(int nEventID, int nData);
        
        [DispId(2)]
        void EvChannelControl_PhysicalChannelIndexChanged(int nEventID, int nData);
        
        [DispId(3)]
        void EvChannelControl_FilterIndexChanged(int nEventID, int nData);
        
        /// <summary>
        /// Scan control and channel control both have a BeamIndexChanged member. They stay distinct
        /// only through their DispIds, 4 here and 1 above, since two dispatch members with the same
        /// id would be ambiguous.
        /// </summary>
        [DispId(4)]
        void EvScanControl_BeamIndexChanged(int nEventID, int nData);
        
        [DispId(5)]
        void EvScanControl_ModeChanged(int nEventID, int nData);
        
        /// <summary>
        /// Source-control notices occupy DispIds 6 to 10. The ModeChanged at 10 shares its suffix
        /// with DispIds 5 and 42 in other groups, so each is reached only by its own number.
        /// </summary>
        [DispId(6)]
        void EvSourceControl_RasterIndexChanged(int nEventID, int nData);
        
        [DispId(7)]
        void EvSourceControl_RasterAlignmentIndexChanged(int nEventID, int nData);
        
        [DispId(8)]
        void EvSourceControl_PatternIndexChanged(int nEventID, int nData);
        
        [DispId(9)]
        void EvSourceControl_PatternAlignmentIndexChanged(int nEventID, int nData);
        
        [DispId(10)]
        void EvSourceControl_ModeChanged(int nEventID, int nData);
        
        [DispId(11)]
        void EvStatusControl_TargetStatusChanged(int nEventID, int nData);
        
        [DispId(12)]
        void EvStatusControl_ActualStatusChanged(int nEventID, int nData);
        
        /// <summary>
        /// Raster-parameter notices form the run from DispId 13 to 29. Every one keeps the common
        /// (int, int) shape, so code that logs or forwards notices can treat all of them alike.
        /// </summary>
        [DispId(13)]
        void EvRasterParameters_DwellTimeChanged(int nEventID, int nData);
        
        [DispId(14)]
        void EvRasterParameters_ResolutionIndexChanged(int nEventID, int nData);
        
        [DispId(15)]
        void EvRasterParameters_BitDepthChanged(int nEventID, int nData);
        
        [DispId(16)]
        void EvRasterParameters_RepeatNumberChanged(int nEventID, int nData);
        
        [DispId(17)]
        void EvRasterParameters_PixelAveragingModeChanged(int nEventID, int nData);
        
        [DispId(18)]
        void EvRasterParameters_PixelAveragingParametersChanged(int nEventID, int nData);
        
        [DispId(19)]
        void EvRasterParameters_SelectedAreaStateChanged(int nEventID, int nData);
        
        [DispId(20)]
        void EvRasterParameters_SelectedAreaParametersChanged(int nEventID, int nData);
        
        [DispId(21)]
        void EvRasterParameters_SelectedAreaImageParametersChanged(int nEventID, int nData);
        
        [DispId(22)]
        void EvRasterParameters_TiltCorrectionChanged(int nEventID, int nData);
        
        [DispId(23)]
        void EvRasterParameters_MainsLockChanged(int nEventID, int nData);
        
        [DispId(24)]
        void EvRasterParameters_MainsLockActualStatusChanged(int nEventID, int nData);
        
        [DispId(25)]
        void EvRasterParameters_MainsFrequencyChanged(int nEventID, int nData);
        
        [DispId(26)]
        void EvRasterParameters_ActualInfoTimesChanged(int nEventID, int nData);
        
        [DispId(27)]
        void EvRasterParameters_FullFrameInfoTimesChanged(int nEventID, int nData);
        
        [DispId(28)]
        void EvRasterParameters_LineParametersChanged(int nEventID, int nData);
        
        [DispId(29)]
        void EvRasterParameters_SpotParametersChanged(int nEventID, int nData);
        
        /// <summary>
        /// Vector-parameter notices run from DispId 30 to 38. The four progress members at 35 to 38
        /// are separate, so a handler interested in one kind of progress is reached only through
        /// that DispId.
        /// </summary>
        [DispId(30)]
        void EvVectorParameters_PatternIndexChanged(int nEventID, int nData);
        
        [DispId(31)]
        void EvVectorParameters_AlignmentIndexChanged(int nEventID, int nData);
        
        [DispId(32)]
        void EvVectorParameters_BlockChanged(int nEventID, int nData);
        
        [DispId(33)]
        void EvVectorParameters_OffsetChanged(int nEventID, int nData);
        
        [DispId(34)]
        void EvVectorParameters_RepeatNumberChanged(int nEventID, int nData);
        
        [DispId(35)]
        void EvVectorParameters_ProgressChanged(int nEventID, int nData);
        
        [DispId(36)]
        void EvVectorParameters_ProgressCCSLineChanged(int nEventID, int nData);
        
        [DispId(37)]
        void EvVectorParameters_ProgressCCSRelativeLineChanged(int nEventID, int nData);
        
        [DispId(38)]
        void EvVectorParameters_ProgressMCSCycleChanged(int nEventID, int nData);
        
        /// <summary>
        /// Scan-source notices at DispIds 39 to 42 are a group of their own. They are apart from
        /// scan control at 4 and 5 and from source control at 6 to 10, even where the name suffixes
        /// repeat.
        /// </summary>
        [DispId(39)]
        void EvScanSourceControl_ActiveChanged(int nEventID, int nData);
        
        [DispId(40)]
        void EvScanSourceControl_BeamIndexChanged(int nEventID, int nData);
        
        [DispId(41)]
        void EvScanSourceControl_AlignmentIndexChanged(int nEventID, int nData);
        
        [DispId(42)]
        void EvScanSourceControl_ModeChanged(int nEventID, int nData);
        
        /// <summary>
        /// Filter-control notices span DispIds 43 to 61, under the sub-prefixes Integration, Lut,
        /// OptimizedLut and SystemLUT. One more Integration notice sits outside this run at DispId
        /// 114, so a search by id range alone misses it.
        /// </summary>
        [DispId(43)]
        void EvFilterControl_Restarted(int nEventID, int nData);
        
        [DispId(44)]
        void EvFilterControl_Integration_ActualModeChanged(int nEventID, int nData);
        
        [DispId(45)]
        void EvFilterControl_Integration_ActualValueChanged(int nEventID, int nData);
        
        [DispId(46)]
        void EvFilterControl_Integration_ActualScanModeChanged(int nEventID, int nData);
        
        [DispId(47)]
        void EvFilterControl_Integration_ActualBeamIndexChanged(int nEventID, int nData);
        
        [DispId(48)]
        void EvFilterControl_Integration_ActualStatusChanged(int nEventID, int nData);
        
        [DispId(49)]
        void EvFilterControl_Integration_ActualAcquisitionControl_StatusChanged(int nEventID, int nData);
        
        [DispId(50)]
        void EvFilterControl_Lut_ActualModeChanged(int nEventID, int nData);
        
        [DispId(51)]
        void EvFilterControl_Lut_ActualShiftChanged(int nEventID, int nData);
        
        [DispId(52)]
        void EvFilterControl_Lut_ActualSlopeChanged(int nEventID, int nData);
        
        [DispId(53)]
        void EvFilterControl_Lut_ActualGammaChanged(int nEventID, int nData);
        
        [DispId(54)]
        void EvFilterControl_Lut_ActualTableChanged(int nEventID, int nData);
        
        [DispId(55)]
        void EvFilterControl_OptimizedLut_ActualShiftChanged(int nEventID, int nData);
        
        [DispId(56)]
        void EvFilterControl_OptimizedLut_ActualSlopeChanged(int nEventID, int nData);
        
        [DispId(57)]
        void EvFilterControl_OptimizedLut_ActualGammaChanged(int nEventID, int nData);
        
        [DispId(58)]
        void EvFilterControl_OptimizedLut_EndOfFrameModeChanged(int nEventID, int nData);
        
        [DispId(59)]
        void EvFilterControl_OptimizedLut_DecayCountChanged(int nEventID, int nData);
        
        [DispId(60)]
        void EvFilterControl_OptimizedLut_DecayModeChanged(int nEventID, int nData);
        
        [DispId(61)]
        void EvFilterControl_SystemLUT_EnabledChanged(int nEventID, int nData);
        
        /// <summary>
        /// Notices without a group prefix start at DispId 62. The plural Patterns members and the
        /// singular Pattern members are separate; for example, RepeatNumberChanged appears as
        /// DispId 65 and again as DispId 97.
        /// </summary>
        [DispId(62)]
        void EvNumberOfPatternChanged(int nEventID, int nData);
        
        [DispId(63)]
        void EvActivePatternChanged(int nEventID, int nData);
        
        [DispId(64)]
        void EvPatternsModeChanged(int nEventID, int nData);
        
        [DispId(65)]
        void EvPatternsRepeatNumberChanged(int nEventID, int nData);
        
        [DispId(66)]
        void EvPatternTotalOffsetChanged(int nEventID, int nData);
        
        [DispId(67)]
        void EvPatternTotalTimeChanged(int nEventID, int nData);
        
        [DispId(68)]
        void EvPatternsUnitModeChanged(int nEventID, int nData);
        
        /// <summary>
        /// This member is declared before DispIds 69 and 70 yet numbered 71. With an IDispatch
        /// interface the declaration order carries no meaning, so moving this line changes nothing,
        /// while changing the 71 would reroute the call.
        /// </summary>
        [DispId(71)]
        void EvPatternParametersChanged(int nEventID, int nData);
        
        [DispId(69)]
        void EvPatternsFOVChanged(int nEventID, int nData);
        
        [DispId(70)]
        void EvPatternsAutogranularityChanged(int nEventID, int nData);
        
        [DispId(72)]
        void EvPatternTypeChanged(int nEventID, int nData);
        
        [DispId(73)]
        void EvPatternGeometryChanged(int nEventID, int nData);
        
        [DispId(74)]
        void EvPatternOffsetChanged(int nEventID, int nData);
        
        [DispId(75)]
        void EvPatternSwapStateChanged(int nEventID, int nData);
        
        [DispId(76)]
        void EvPatternRotationStateChanged(int nEventID, int nData);
        
        [DispId(77)]
        void EvPatternRotationChanged(int nEventID, int nData);
        
        [DispId(78)]
        void EvPatternZoomStateChanged(int nEventID, int nData);
        
        [DispId(79)]
        void EvPatternZoomChanged(int nEventID, int nData);
        
        [DispId(80)]
        void EvPatternDimensionsChanged(int nEventID, int nData);
        
        [DispId(81)]
        void EvPatternOverlapXYswitchChanged(int nEventID, int nData);
        
        [DispId(82)]
        void EvPatternOverlapChanged(int nEventID, int nData);
        
        [DispId(83)]
        void EvPatternOverlapAutoAdjustChanged(int nEventID, int nData);
        
        [DispId(84)]
        void EvPatternOverlapUniformStepsChanged(int nEventID, int nData);
        
        [DispId(85)]
        void EvPatternPitchXYswitchChanged(int nEventID, int nData);
        
        [DispId(86)]
        void EvPatternPitchChanged(int nEventID, int nData);
        
        [DispId(87)]
        void EvPatternPitchAutoAdjustChanged(int nEventID, int nData);
        
        [DispId(88)]
        void EvPatternPitchUniformStepsChanged(int nEventID, int nData);
        
        [DispId(89)]
        void EvPatternSpotSizeChanged(int nEventID, int nData);
        
        [DispId(90)]
        void EvPatternRawDataChanged(int nEventID, int nData);
        
        [DispId(91)]
        void EvPatternFileNameChanged(int nEventID, int nData);
        
        [DispId(92)]
        void EvPatternMaterialFileChanged(int nEventID, int nData);
        
        /// <summary>
        /// DispIds 94 and 95 come ahead of 93 in the text, for the same reason as 71 above. The
        /// three time-related notices are still matched purely by number.
        /// </summary>
        [DispId(94)]
        void EvPatternTimeChanged(int nEventID, int nData);
        
        [DispId(95)]
        void EvPatternAproximatedTimeChanged(int nEventID, int nData);
        
        [DispId(93)]
        void EvPatternDwellTimeChanged(int nEventID, int nData);
        
        [DispId(96)]
        void EvPatternGranularityChanged(int nEventID, int nData);
        
        [DispId(97)]
        void EvPatternRepeatNumberChanged(int nEventID, int nData);
        
        [DispId(98)]
        void EvPatternSelectedChanged(int nEventID, int nData);
        
        [DispId(99)]
        void EvPatternEnabledChanged(int nEventID, int nData);
        
        [DispId(100)]
        void EvPatternsParametersChanged(int nEventID, int nData);
        
        [DispId(101)]
        void EvPatternMillDataChanged(int nEventID, int nData);
        
        [DispId(102)]
        void EvPatternBeamBlankChanged(int nEventID, int nData);
        
        [DispId(103)]
        void EvPatternWaitTimeChanged(int nEventID, int nData);
        
        [DispId(104)]
        void EvPatternOrientationChanged(int nEventID, int nData);
        
        [DispId(105)]
        void EvPatternMillTypeChanged(int nEventID, int nData);
        
        [DispId(106)]
        void EvPatternFrameChanged(int nEventID, int nData);
        
        [DispId(107)]
        void EvPatternInternalRtmEnableChanged(int nEventID, int nData);
        
        [DispId(108)]
        void EvPatternInternalRtmParamsChanged(int nEventID, int nData);
        
        /// <summary>
        /// The two TAD notices take DispIds 109 and 110. From here on, single notices from
        /// different groups follow each other rather than forming one run per group.
        /// </summary>
        [DispId(109)]
        void EvTAD_ModeChanged(int nEventID, int nData);
        
        [DispId(110)]
        void EvTAD_EventsModeChanged(int nEventID, int nData);
        
        /// <summary>
        /// These upper-case SOURCE_CONTROL notices at 111 and 112 are separate from the
        /// EvSourceControl group at 6 to 10. The prefix spelling has no effect on dispatch.
        /// </summary>
        [DispId(111)]
        void EvSOURCE_CONTROL_SimulationStatusChanged(int nEventID, int nData);
        
        [DispId(112)]
        void EvSOURCE_CONTROL_HardwareModeChanged(int nEventID, int nData);
        
        [DispId(113)]
        void EvPIA_HardwareStatusChanged(int nEventID, int nData);
        
        /// <summary>
        /// By name this Integration notice belongs with filter control, but its DispId is 114, well
        /// after that group's run of 43 to 61.
        /// </summary>
        [DispId(114)]
        void EvFilterControl_Integration_StopWithEOFChanged(int nEventID, int nData);
        
        /// <summary>
        /// ActualPitchChanged at DispId 115 is a different member from PitchChanged at DispId 86,
        /// so a handler for one never receives the other.
        /// </summary>
        [DispId(115)]
        void EvPatternActualPitchChanged(int nEventID, int nData);
        
        /// <summary>
        /// This member is declared before 116 and 117 but numbered 118, the highest DispId in the
        /// interface. Any new member needs an id outside 1 to 118, because every id in that range
        /// is already taken.
        /// </summary>
        [DispId(118)]
        void EvActualMainslockStatusChanged(int nEventID, int nData);
        
        /// <summary>
        /// The last two members, 116 and 117, fill the gap before 118, which leaves every id from 1
        /// to 118 used exactly once.
        /// </summary>
        [DispId(116)]
        void EvScanInterlacingChanged(int nEventID, int nData);
        
        [DispId(117)]
        void EvLineIntegrationChanged(int nEventID, int nData);
    }
}
