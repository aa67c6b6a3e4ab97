/*
 * Declares managed COM wrappers for detector, reduced-area and retractable-device objects, plus
 * the enums and structs that their interfaces pass back and forth. Each CoClass is marked
 * ComImport with a fixed GUID, so constructing one with new asks COM for that class. Every extern
 * InternalCall member is forwarded by the runtime to the native object instead of running as
 * managed code. Events arrive through the source interface named in each ComSourceInterfaces
 * attribute, and ClassInterfaceType.None means callers work through the listed interfaces. The
 * enums and structs carry no behaviour: their numeric values and field layouts are what crosses
 * the COM boundary, so reordering members or fields changes what the native side receives.
 */
namespace xTInstrument {


    /// <summary>The CoClass QuadBSDClass.</summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IDetectorEvents\0")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("941FBF5B-CA08-44E9-81E8-F897CDCE9FBD")]
    public class QuadBSDClass : IQuadBSD, QuadBSD, IDetectorEvents_Event, IQuadBSD2, ISegmentedDetector, IDetector {
        /// <summary>
        /// The marshalling attribute declares a native C-style array of six ints, so the channel
        /// combination is expected as six entries. DispId 26 is the identifier used when this call
        /// is made through late binding. No PreserveSig is declared, so a failing HRESULT from the
        /// native side surfaces as an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(26)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetChannelsSettings([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPArray, SizeConst=6)] int[] ChannelCombination);
      
        
        /// <summary>
        /// The four segment getters are explicit implementations of IQuadBSD2. A, b, C and D can
        /// therefore only be reached through an IQuadBSD2 reference, not through a QuadBSDClass
        /// variable, and each one hands back the native segment as a wrapped COM interface.
        /// </summary>
        extern Segment IQuadBSD2.A { 
            // InternalCall means the getter has no managed body; the runtime dispatches it to the
            // COM object.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            
            get; }
        /// <summary>
        /// The lowercase name b has to match the IQuadBSD2 member spelling exactly, or this
        /// explicit implementation would not compile.
        /// </summary>
        extern Segment IQuadBSD2.b { 
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            
            get; }
        extern Segment IQuadBSD2.C { 
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            
            get; }
        extern Segment IQuadBSD2.D { 
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            
            get; }
        
        /// <summary>
        /// The System.Array is marshalled as a COM SAFEARRAY, so the array's own element type and
        /// rank decide what the native side receives. Unlike SetChannelsSettings, this method
        /// carries no DispId attribute.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetSegmentsSettings([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray)] global::System.Array SegmentsSetting);
    }
    
    /// <summary>Constants for the enum PositioningOptionType</summary>
    public enum PositioningOptionType {
        
        /// <summary>
        /// A member with no initializer takes the previous member's value plus one, so source order
        /// here is not numeric order. For example, PosEucentricTiltZ = 4 makes PosConstantWDMoves
        /// 5, and PosStageAutoRecover = 16 sits between 0 and 2. Adding, removing or moving a
        /// member without an initializer shifts every implicit value after it, up to the next
        /// explicit one, and so changes the numbers sent across COM.
        /// </summary>
        PosAutoZeroBeamShift = 0,
        /// <summary>
        /// This is declared second but holds 16. The next member restarts explicitly at 2, so no
        /// implicit value depends on it.
        /// </summary>
        PosStageAutoRecover = 16,
        PosAutoBeamBlank = 2,
        PosEucentricTiltZ = 4,
        /// <summary>
        /// Implicitly 5. The explicit 7 on the next member leaves 6 unused.
        /// </summary>
        PosConstantWDMoves,
        PosUseBeamShiftFromDist = 7,
        /// <summary>
        /// The implicit run gives 8, then 9 and 10 to PosFWDFollowZ and PosAutoClamp.
        /// </summary>
        PosUseOnlyBeamShift,
        PosFWDFollowZ,
        PosAutoClamp,
        /// <summary>
        /// Restarts at 18. The run reaches PosTargetSightBeam = 24.
        /// </summary>
        PosBlankMinDistance = 18,
        PosMoveWithBeamShift,
        PosCompensateBeam,
        PosUseTiltCorrection,
        PosAutoRotation,
        PosFlipEucentricTiltZ,
        PosTargetSightBeam,
        
        /// <summary>
        /// The Fib group runs from 30 to PosFibUseTiltCorrection = 39.
        /// </summary>
        PosFibAutoZeroBeamShift = 30,
        PosFibAutoBeamBlank,
        PosFibUseBeamShiftFromDist,
        PosFibUseOnlyBeamShift,
        PosFibFWDFollowZ,
        PosFibBlankMinDistance,
        PosFibMoveWithBeamShift,
        PosFibCompensateBeam,
        PosFibBeamCoincidence,
        PosFibUseTiltCorrection,
        
        /// <summary>
        /// The action group runs from 48 to PosActionSelectFlip = 55.
        /// </summary>
        PosAction = 48,
        PosActionImage,
        PosActionTrackZ,
        PosActionCoupleZFWD,
        PosActionDefineUU,
        PosActionHome,
        PosPositioningLocked,
        PosActionSelectFlip,
        
        /// <summary>
        /// 0x40 is 64. The 0x80 block below is declared before the 0x41 block, which fills 65 to 67
        /// directly above this value.
        /// </summary>
        PosPositionLast = 0x40,
        
        /// <summary>
        /// 0x80 is 128; Delay, ProgressDelay and ProgressRefresh get 129, 130 and 131.
        /// </summary>
        PosPositionUpdates = 0x80,
        PosPositionDelay,
        PosProgressDelay,
        PosProgressRefresh,      
        
        /// <summary>
        /// 0x41 is 65; Current is 66 and Target is 67.
        /// </summary>
        PosPositionStart = 0x41,
        PosPositionCurrent,
        PosPositionTarget,
        
        /// <summary>
        /// 0x86 is 134 and Suspend is 135, so this enum leaves 132 and 133 unused.
        /// </summary>
        PosPositionDisable = 0x86,
        PosPositionSuspend,
        
        /// <summary>
        /// 0x46 is 70, so Stage is 71 and Optics is 72.
        /// </summary>
        PosPositionHistory = 0x46,
        PosPositionStage,
        PosPositionOptics,
        
        /// <summary>
        /// 0x49 is 73 and the run ends at PosFlipPositionStage = 77. The IR position members
        /// declared much later take 78 to 82.
        /// </summary>
        PosPositionFibOptics = 0x49,
        PosPositionFibStart,
        PosPositionFibCurrent,
        PosPositionFibTarget,
        PosFlipPositionStage,
        
        /// <summary>
        /// 0xff is 255, directly below the 0x100 stage-axes block.
        /// </summary>
        PosStageRecoveringFromTouchAlarm = 0xff,
        
        /// <summary>
        /// 0x100 is 256, and the run ends at PosStageAxesInError = 262.
        /// </summary>
        PosStageAxesReadable = 0x100,
        PosStageAxesWriteable,
        PosStageAxesMoving,
        PosStageAxesUnavailable,
        PosStageAxesLocked,
        PosStageAxesNotHomed,
        PosStageAxesInError,
        
        /// <summary>
        /// 0x107 is 263, continuing straight after 262. Delta is 269; TrackDelay is set to 0x10f =
        /// 271, so 270 stays unused.
        /// </summary>
        PosStageAvailable = 0x107,
        PosStageMoving,
        PosStageLocked,
        PosStageTakeLock,
        PosStageHasLock,
        PosStageKlein,
        PosStageDelta,
        PosStageTrackDelay = 0x10f,
        
        /// <summary>
        /// 0x110 is 272, and the run ends at PosStageCorrectionDelta = 276.
        /// </summary>
        PosStageAxesOverheated = 0x110,
        PosStageAutoTouch,
        PosStageInTouchAlarm,
        PosStageCorrection,
        PosStageCorrectionDelta,
        
        /// <summary>
        /// 0x116 is 278, and the run ends at PosStageCenter = 281.
        /// </summary>
        PosStageAxesClamps = 0x116,
        PosStageAxesClamped,
        PosStageJogMultiply,
        PosStageCenter,
        
        /// <summary>
        /// 0x11b is 283, which leaves 282 unused.
        /// </summary>
        PosStageTiltToColDistance = 0x11b,
        
        /// <summary>
        /// 0x11c is 284, and the run ends at PosStageHiresTime = 287.
        /// </summary>
        PosStageHiresLock = 0x11c,
        PosStageHires,
        PosStageHiresAuto,
        PosStageHiresTime,
        
        /// <summary>
        /// 0x120 is 288, so JogMultiplyVector is 289 and TouchAcknowledged is 290.
        /// </summary>
        PosStageJitter = 0x120,
        PosStageJogMultiplyVector,
        
        PosStageTouchAcknowledged,
        
        /// <summary>
        /// 0x123 is 291. Every member from here to PosStageHolderSize lacks an initializer, so the
        /// values climb by one to 330; for example, PosStagePositionXT1 is 304.
        /// </summary>
        PosStageTypeId = 0x123,
        PosStageTypeDescr,
        
        PosStageTouchAlarm,
        
        PosStageZTiltSafetyMapName,
        PosStageZTiltSafetyEnabled,

        PosStageUseJogMultiplyVector,
        
        PosStageSafeJogWD,
        PosStageMaximumMoveDistance,
        
        PosStageLinkSafety,
       
        PosStageReLinkRecommended,
        PosStageReLinkRecommendedArea,
        
        PosStageTouchAlarmActive,
        
        PosStageCompensateXT,
        
        PosStagePositionXT1,
        PosStagePositionXT2,
        PosStageUserLimitMin,
        PosStageUserLimitMax,
        
        PosStageTravel,
        PosStageActive,

        PosStagePositionXT3,
        
        PosStageSplitZTiltMovesEnabled,
        
        PosStageAxisOffset,

        PosStageEncodersEnabled,
        PosStageAutoSwitchEncodersEnabled,
        
        PosStageTouchEsemRecoveryEnabled,

        PosStageSafeMovesEnabled,
        PosStageSafeWD,
        PosStageSafeTilt,
        PosStageDeltaWD,
        PosStageSafeDistance,
        PosStageActualDeltaWD,
        PosStageInVicinity,
        
        PosStageSwitchPosition,

        PosStageLowerTiltLimitMin,
        PosStageLowerTiltLimitMax,
        PosStageTiltRange,
        PosStageUpperTiltLimitMin,
        PosStageUpperTiltLimitMax,

        PosStageHomingEnabled,

        PosStageHolderSize,

		/// <summary>
		/// 0x180 is 384, and the optics run ends at PosOpticsTiltCorrectionActive = 395.
		/// </summary>
		PosOpticsPivot = 0x180,
		PosOpticsMaxAngle,
		PosOpticsMaxRadius,
		PosOpticsFieldX,
		PosOpticsFieldY,
		PosOpticsRotation,
		PosOpticsLensDist,
        PosOpticsShiftDelay,
        PosOpticsImaging,
        PosOpticsBeamBlanked,
        PosOpticsColumnAngle,
        PosOpticsTiltCorrectionActive,
        
        /// <summary>
        /// 0x190 is 400, and the run ends at PosHolderUserOffsetR = 408.
        /// </summary>
        PosHolderUseCentre = 0x190,
        PosHolderCoupleFWD,
        PosHolderCompensateY,
        PosHolderDeskewingAngle,
        PosHoldersPath,
        PosHolderSelected,
        PosHolderOffsetX,
        PosHolderOffsetY,
        PosHolderUserOffsetR,
        
        /// <summary>
        /// 0x19a is 410, and the run ends at PosFlipHolderSelected = 414.
        /// </summary>
        PosFlipHolderUseCentre = 0x19a,
        PosFlipHolderCoupleFWD,
        PosFlipHolderCompensateY,
        PosFlipHoldersPath,
        PosFlipHolderSelected,
        
        /// <summary>
        /// 0x1a4 is 420. The implicit run ends at PosRelaxedZTiltSafety = 429, just below the
        /// explicit 0x1ae = 430.
        /// </summary>
        PosEucentricZ = 0x1a4,
        PosZFWDCalibrated,
        PosEucZDefault,
        PosFibEucentricZ,

        PosStageLinkAllowed,
        PosAllowFWDFollowZ,
        
        PosZFWDLinkAccuracy,
        PosMinEucentricZ,
        PosMaxEucentricZ,
        PosRelaxedZTiltSafety,
        
        /// <summary>
        /// Runs from 430 to PosFlipFibFWDFollowZ = 435.
        /// </summary>
        PosFlipZFWDCalibrated = 0x1ae,
        PosFlipEucZDefault,
        PosFlipAllowFWDFollowZ,
        PosFlipStageLinkAllowed,
        PosFlipFWDFollowZ,
        PosFlipFibFWDFollowZ,
        
        /// <summary>
        /// 0x1b8 gives 440 and 441; the flip pair below starts at 0x1ba = 442.
        /// </summary>
        PosEnableUU = 0x1b8,
        PosRecalculateUU,
        
        PosFlipEnableUU = 0x1ba,
        PosFlipRecalculateUU,
        
        /// <summary>
        /// 0x1c2 is 450, so the two members after it are 451 and 452.
        /// </summary>
        PosFullyMapped = 0x1c2,
        PosFullyMappedEnable,
        PosCoincidenceMappedEnable,
        
        /// <summary>
        /// 0x1cc is 460, and the Fib optics run ends at PosFibOpticsColumnAngle = 470.
        /// </summary>
        PosFibOpticsPivot = 0x1cc,
        PosFibOpticsMaxAngle,
        PosFibOpticsMaxRadius,
        PosFibOpticsFieldX,
        PosFibOpticsFieldY,
        PosFibOpticsRotation,
        PosFibOpticsLensDist,
        PosFibOpticsShiftDelay,
        PosFibOpticsImaging,
        PosFibOpticsBeamBlanked,
        PosFibOpticsColumnAngle,
        
        /// <summary>
        /// 0x1f3 is 499. Everything up to PosFlipStageLoadPosition = 570 is implicit. The flip run
        /// is gap-free while the stage run has gaps, so the offset from a stage member to its flip
        /// twin varies: PosStageAxesReadable 256 maps to 501, but PosStageTypeId 291 maps to 533.
        /// </summary>
        PosFlipStageRecoveringFromTouchAlarm = 0x1f3,
        PosFlipStageAutoRecover,
        
        PosFlipStageAxesReadable,
        PosFlipStageAxesWriteable,
        PosFlipStageAxesMoving,
        PosFlipStageAxesUnavailable,
        PosFlipStageAxesLocked,
        PosFlipStageAxesNotHomed,
        PosFlipStageAxesInError,
        PosFlipStageAvailable,
        PosFlipStageMoving,
        PosFlipStageLocked,
        PosFlipStageTakeLock,
        PosFlipStageHasLock,
        PosFlipStageKlein,
        PosFlipStageDelta,
        PosFlipStageTrackDelay,
        PosFlipStageAxesOverheated,
        PosFlipStageAutoTouch,

        PosFlipStageInTouchAlarm,
        PosFlipStageCorrection,
        PosFlipStageCorrectionDelta,
        PosFlipStageAxesClamps,
        PosFlipStageAxesClamped,
        PosFlipStageJogMultiply,
        PosFlipStageCenter,

        PosFlipStageTiltToColDistance,

        PosFlipStageHiresLock,
        PosFlipStageHires,
        PosFlipStageHiresAuto,
        PosFlipStageHiresTime,
        
        PosFlipStageJitter,
        PosFlipStageJogMultiplyVector,
   
        PosFlipStageTouchAcknowledged,
        
        PosFlipStageTypeId,
        PosFlipStageTypeDescr,
        
        PosFlipStageTouchAlarm,

        PosFlipStageZTiltSafetyMapName,
        PosFlipStageZTiltSafetyEnabled,
        
        PosFlipStageUseJogMultiplyVector,

        PosFlipStageSafeJogWD,
        PosFlipStageMaximumMoveDistance,
        
        PosFlipStageLinkSafety,
       
        PosFlipStageReLinkRecommended,
        PosFlipStageReLinkRecommendedArea,
        
        PosFlipStageTouchAlarmActive,
        
        PosFlipStageUserLimitMin,
        PosFlipStageUserLimitMax,
        
        PosFlipStageTravel,
        PosFlipStageActive,
        PosFlipStageSplitZTiltMovesEnabled,
        PosFlipStageAxisOffset,
        
        /// <summary>
        /// Implicitly 551 and 552. The stage run has no members with these names.
        /// </summary>
        PosFlipStageAFY2,
        PosFlipStageAFY3,

        PosFlipStageCompucentricAFMoveEnabled,

        PosFlipStageEncodersEnabled,
        PosFlipStageAutoSwitchEncodersEnabled,
        PosFlipStageIndexHomeSequenceEnabled,

        PosFlipStageSafeMovesEnabled,
        PosFlipStageSafeWD,
        PosFlipStageSafeTilt,
        PosFlipStageDeltaWD,
        PosFlipStageSafeDistance,
        PosFlipStageActualDeltaWD,
        PosFlipStageInVicinity,

        PosFlipStageSwitchPosition,

        PosFlipStageLowerTiltLimitMin,
        PosFlipStageLowerTiltLimitMax,
        PosFlipStageTiltRange,
        PosFlipStageUpperTiltLimitMin,
        PosFlipStageUpperTiltLimitMax,

        PosFlipStageLoadPosition,
        /// <summary>
        /// 598 is explicit, so PosAngledColumnName is 599.
        /// </summary>
        PosVerticalColumnName = 598,
        PosAngledColumnName,
        
        /// <summary>
        /// The explicit 630 is declared before 629 and 620. The IR optics block below ends at 628,
        /// so these three explicit values together cover 620 to 630 with no overlap.
        /// </summary>
        PosIgnoreFalseHardwareError = 630,
        
        PosCapProbeMovesEnabled = 629,
        
		/// <summary>
		/// Runs from 620 to PosIROpticsColumnAngle = 628.
		/// </summary>
		PosIROpticsPivot = 620,
		PosIROpticsMaxAngle,
		PosIROpticsMaxRadius,
		PosIROpticsFieldX,
		PosIROpticsFieldY,
        PosIROpticsLensDist,
        PosIROpticsImaging,
        PosIROpticsBeamBlanked,
        PosIROpticsColumnAngle,

        /// <summary>
        /// All IR position members are explicit and declared out of numeric order: Optics 78,
        /// Current 79, Target 80, Last 81, Start 82.
        /// </summary>
        PosPositionIROptics = 78,
        PosPositionIRStart = 82,
        PosPositionIRCurrent = 79,
        PosPositionIRTarget = 80,

        PosPositionIRLast = 81,

        /// <summary>
        /// Runs from 85 to PosIROffsetT = 99.
        /// </summary>
        PosIRAutoZeroBeamShift = 85,
        PosIRAutoBeamBlank,
        PosIRUseBeamShiftFromDist,
        PosIRUseOnlyBeamShift,
        PosIRFWDFollowZ,
        PosIRBlankMinDistance,
        PosIRMoveWithBeamShift,
        PosIRCompensateBeam,
        PosIRUseTiltCorrection,
        PosIROpticsShiftDelay,
        PosIREucentricZ,
        PosIROffsetX,
        PosIROffsetY,
        PosIROffsetR,
        PosIROffsetT,

        /// <summary>
        /// 0x280 is 640, so the next member is 641.
        /// </summary>
        PosDetectorvCDInserted = 0x280,
        PosSafeDistanceIfvCDInserted,
        
        /// <summary>
        /// 0x28a is 650 and SampleRadius is 651. LoadlockBusy is set to 653, so 652 is unused.
        /// </summary>
        PosEnforceSampleLimits = 0x28a,
        PosSampleRadius,
        PosLoadlockBusy = 653,
        /// <summary>
        /// 0x28e is 654; the R, T, SafeDeltaTilt and AxesSafeMovesControllable members follow at
        /// 655 to 658.
        /// </summary>
        PosStageXYSafeMovesEnabled = 0x28e,
        
        PosStageRSafeMovesEnabled,
        PosStageTSafeMovesEnabled,
        
        PosStageSafeDeltaTilt,
        
        PosStageAxesSafeMovesControllable,

        /// <summary>
        /// Runs 660, 661, 662 under the names as spelled.
        /// </summary>
        PosMultiClientStageLock = 660,
        PosMultiClientStageLockString,
        PosMulitClientStageLockLastId,

        /// <summary>
        /// 0x29e gives 670 to 672 and 0x2a3 gives 675 to 677. The explicit 0x2a6 = 678 equals what
        /// an implicit value would have been.
        /// </summary>
        PosCapProbeOffsetX = 0x29e,
        PosCapProbeOffsetY,
        PosCapProbeMoveThreshold,
        PosCapProbeExclusionZoneWidth = 0x2a3,
        PosCapProbeMovePreciseZ,
        PosCapProbeSafeMoveUndershootZ,
        PosCapProbeUseAllowed=0x2a6,

        /// <summary>
        /// 0x2a8 is 680, and the run ends at PosSpecimenUserOffsetR = 683.
        /// </summary>
        PosSpecimenDeskewingAngle = 0x2a8,
        PosSpecimenOffsetX,
        PosSpecimenOffsetY,
        PosSpecimenUserOffsetR,

        /// <summary>
        /// The coefficients take 690 to 695, then PosSampleSafetyBeamSpecific is 696 and
        /// PosStageUnsafeRotation is 697.
        /// </summary>
        PosStageAxesLinearizationCoefficients1 = 690,
        PosStageAxesLinearizationCoefficients2,
        PosStageAxesLinearizationCoefficients3,
        PosStageAxesLinearizationCoefficients4,
        PosStageAxesLinearizationCoefficients5,
        PosStageAxesLinearizationCoefficients6,

        PosSampleSafetyBeamSpecific,
        PosStageUnsafeRotation,

        /// <summary>
        /// The home offsets take 700 to 704 and PosHomeOffsetsDirty is 705. PosImageAlignLimit is
        /// set to 0x2c6 = 710.
        /// </summary>
        PosHomeOffsetX = 700,
        PosHomeOffsetY,
        PosHomeOffsetZ,
        PosHomeOffsetR,
        PosHomeOffsetAT,

        PosHomeOffsetsDirty,
        PosImageAlignLimit = 0x2c6,
        
        /// <summary>
        /// 0x2d0 is 720, and the run climbs to PosStageForcedWDLimit = 730, the highest value in
        /// the enum.
        /// </summary>
        PosFlipStageRevision = 0x2d0,
        PosFlipStageSpecimenOffsetX,
        PosFlipSpecimenDeskewingAngle,
        PosFlipSpecimenOffsetX,
        PosFlipSpecimenOffsetY,
        PosFlipSpecimenUserOffsetB,
        PosFlipSpecimenDeskewingAngleAF,
        PosFlipStageAFRotationCenterY,
        PosMaxTiltWithUnlockedYAxis,

        PosStageForcedWDLimitEnabled,
        PosStageForcedWDLimit
    }
    /// <summary>The CoClass ReducedAreaSettingsClass.</summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IReducedAreaSettingsEvents\0")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("A961353C-E7D9-497B-BD25-FBC9656A4973")]
    public class ReducedAreaSettingsClass : IReducedAreaSettings, ReducedAreaSettings, IReducedAreaSettingsEvents_Event {
        /// <summary>
        /// The COM object fills the three out values, in the same Width, Height, Depth order as
        /// ScanResolution's fields. If the call fails, an exception is thrown instead.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetResolution(
                    out int Width, 
                    out int Height, 
                    out int Depth);

        /// <summary>
        /// Takes the same triple as GetResolution; DispIds 4 and 5 form the get/set pair.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetResolution(
            [global::System.Runtime.InteropServices.InAttribute()] int Width, 
            [global::System.Runtime.InteropServices.InAttribute()] int Height, 
            [global::System.Runtime.InteropServices.InAttribute()] int Depth);
        
        /// <summary>
        /// The out order is Left, Right, Top, Bottom. ReducedAreaRect declares Top, Left, Bottom,
        /// Right, so copying between them must go by name, not by position.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPosition(
                    out double Left, 
                    out double Right,
                    out double Top, 
                    out double Bottom);
        
        /// <summary>
        /// Uses the same parameter order as GetPosition, so a value read there can be passed back
        /// here unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPosition(
            [global::System.Runtime.InteropServices.InAttribute()] double Left, 
            [global::System.Runtime.InteropServices.InAttribute()] double Right,
            [global::System.Runtime.InteropServices.InAttribute()] double Top,
            [global::System.Runtime.InteropServices.InAttribute()] double Bottom);
        
    }

    /// <summary>The CoClass RetractableDetectorClass.</summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IRetractableDetectorEvents\0")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("E6D6FF58-9510-4A2B-ABE2-6A5D92C58783")]
    public partial class RetractableDetectorClass : IRetractableDetector, RetractableDetector, IRetractableDetectorEvents_Event {
        /// <summary>
        /// Insert and Retract take no arguments and return nothing. A failure reported by the
        /// native object reaches the caller as an exception from the COM wrapper.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Insert();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Retract();
        /// <summary>
        /// The result is whatever enDetectorType value the native object reports.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern enDetectorType GetConnected();
    }
    
    /// <summary>The CoClass RetractableDeviceClass.</summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IRetractableDeviceEvents\0")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("58D4BF83-B89E-415F-9B0D-A31E740F7566")]
    public partial class RetractableDeviceClass : IRetractableDevice, RetractableDevice, IRetractableDeviceEvents_Event {
        /// <summary>
        /// Declares the same Insert and Retract pair as RetractableDetectorClass but has no
        /// GetConnected. Its events come through IRetractableDeviceEvents.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Insert();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Retract();
    }
    
    /// <summary>Constants for the enum RetractableDeviceState</summary>
    public enum RetractableDeviceState {
        
        /// <summary>
        /// No member has an initializer, so the values follow declaration order: Unavailable 0,
        /// Retracted 1, Inserting 2, Inserted 3, Retracting 4, Error 5.
        /// </summary>
        enRetractableDeviceState_Unavailable,
        
        enRetractableDeviceState_Retracted,
        
        enRetractableDeviceState_Inserting,
        
        enRetractableDeviceState_Inserted,
        
        enRetractableDeviceState_Retracting,
        
        enRetractableDeviceState_Error,
    }

    /// <summary>The CoClass RetractableStemStateControlClass.</summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IRetractableStateControlEvents\0")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("6892F1DC-7972-41C7-8A7D-62F4A43085C0")]
    public partial class RetractableStemStateControlClass : IRetractableStemStateControl, RetractableStemStateControl, IRetractableStateControlEvents_Event {
        /// <summary>
        /// The default CallType is compiled into each caller, so any call that omits it passes
        /// enCallTypeSynchronous. Changing the default here only affects callers once they are
        /// recompiled.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetTargetValue(
            [global::System.Runtime.InteropServices.InAttribute()] enRetractableStemState State, 
            [global::System.Runtime.InteropServices.InAttribute()] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
    }
    
    /// <summary>The CoClass SEDClass.</summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IDetectorEvents\0")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("3017E8EC-3649-446C-A89F-FA44448CF5F3")]
    public class SEDClass : ISED, SED, IDetectorEvents_Event, IDetector {
        /// <summary>
        /// Returns a ControlItemFloat control object through the out parameter, not a voltage
        /// number; the native interface pointer is wrapped for managed use.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ScintillatorVoltage(
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out Common.ControlItemFloat Scintillator);
        /// <summary>
        /// DispId 21 belongs to the SED interface. SICDClass uses 20 for its GridVoltage, because
        /// dispatch ids are assigned per interface, not per method name.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GridVoltage(
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out Common.ControlItemFloat Grid);
        /// <summary>
        /// Unlike the two methods above, this one returns a plain double, not a control object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DefaultGridVoltage(
            out double DefaultGrid);
    }
    
    /// <summary>The CoClass SICDClass.</summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IDetectorEvents\0")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("3F2F05C0-E053-42FC-BBB4-F4A0BA8783DC")]
    public class SICDClass : ISICD, SICD, IDetectorEvents_Event, IDetector {
        /// <summary>
        /// DispId 20 here is the SICD grid control, while SED uses 20 for ScintillatorVoltage.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GridVoltage(
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out Common.ControlItemFloat Grid);
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DefaultGridVoltage(
            out double DefaultGridVoltage);
    }
    
    /// <summary>The CoClass STEM3Class.</summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IDetectorEvents\0")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("1B0D839F-8D03-4411-BF37-5390D6D05E38")]
    public class STEM3Class : ISTEM3, STEM3, IDetectorEvents_Event, ISTEM3_2, ISegmentedDetector, IDetector {
      
        /// <summary>
        /// BF and DF are explicit ISTEM3_2 implementations, so they can only be reached through an
        /// ISTEM3_2 reference.
        /// </summary>
        extern Segment ISTEM3_2.BF { 
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            
            get; }
        extern Segment ISTEM3_2.DF { 
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            
            get; }
        /// <summary>
        /// The indexer is also explicit, so it is written as ((ISTEM3_2)stem)[0]. The segmentId is
        /// passed to the native object as given, with no managed range check.
        /// </summary>
        extern Segment ISTEM3_2.this[[global::System.Runtime.InteropServices.InAttribute()] int segmentId] { 
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            
            get; }

        /// <summary>
        /// The native SAFEARRAY comes back as an untyped System.Array, so the caller must inspect
        /// its rank and element type before reading elements.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray)]
        public virtual extern global::System.Array GetAnnularSegmentsSettings();

        /// <summary>
        /// Uses the same SAFEARRAY marshalling as GetAnnularSegmentsSettings, so an array obtained
        /// there can be changed and passed back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetAnnularSegmentsSettings([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray)] global::System.Array SegmentsSetting);

        /// <summary>
        /// Returns the native object's answer as a bool.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetAnnularSegmentsConfigurable();
      
    }
    
    /// <summary>Constants for the enum SampleLoadOrientation</summary>
    public enum SampleLoadOrientation {
        
        /// <summary>
        /// Implicit values follow declaration order: Down 0, Left 1, Up 2, Right 3.
        /// </summary>
        Down,
        
        Left,
        
        Up,
        
        Right,
    }

    
    /// <summary>Constants for the enum PostLoadActionSetup</summary>
    public enum PostLoadActionSetup {
        
        /// <summary>
        /// Implicit values: No 0, Yes 1, UserSelection 2.
        /// </summary>
        PostLoadActionSetup_No,
        
        PostLoadActionSetup_Yes,
        
        PostLoadActionSetup_UserSelection,
    }
    /// <summary>
    /// Sequential layout with Pack=4 places Width, Height and Depth at offsets 0, 4 and 8, making
    /// 12 bytes. Reordering the fields changes the native layout.
    /// </summary>
    [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct ScanResolution {
        public int Width;
        public int Height;
        public int Depth;
    }

    /// <summary>
    /// Each non-zero member is a distinct power of two, so members combine with a bitwise OR:
    /// SwitchBeamsOn | MoveToDefaultEucentricZ is 0x5. PostLoadNone (0) sets no bits, and a flag is
    /// tested with (value &amp; flag) != 0.
    /// </summary>
    public enum PostLoadActions {
        
        PostLoadActions_PostLoadNone = 0x0,
        
        PostLoadActions_PostLoadSwitchBeamsOn = 0x1,
        
        PostLoadActions_PostLoadMoveToDefaultPosition = 0x2,
        
        PostLoadActions_PostLoadMoveToDefaultEucentricZ = 0x4,
        
        PostLoadActions_PostLoadMoveToDefaultOrientation = 0x8,
        
        PostLoadActions_PostLoadMoveToFirstPositionInFile = 0x10,
    }
    /// <summary>ReducedAreaRect structure</summary>
    [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct ReducedAreaRect {
        
        /// <summary>
        /// Sequential layout with Pack=8 places Top, Left, Bottom and Right at offsets 0, 8, 16 and
        /// 24, making 32 bytes. This field order differs from the parameter order of GetPosition
        /// and SetPosition.
        /// </summary>
        public double Top;
        
        public double Left;
        
        public double Bottom;
        
        public double Right;
    }
}
