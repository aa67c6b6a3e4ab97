// Types of the instrument type library that these files name but do not hold. Its newer generation
// (Rendario.XT.Instrument.gen) holds them with the same Guids; that project references this one, so
// they are declared here as it declares them.

namespace xTInstrument
{
    /// <summary>
    /// Members take implicit values 0, 1 and 2 in declaration order, so Info is also the default
    /// value. Inserting a member would shift the numbers that later members carry across the
    /// interop boundary.
    /// </summary>
    public enum enAccountingReportSeverity
    {
        enAccountingReportSeverity_Info,
        enAccountingReportSeverity_Warning,
        enAccountingReportSeverity_Error
    }

    /// <summary>
    /// Axis indices run from 0 to 5 with no gaps. Shifting 1 left by an index gives the matching
    /// enAxisMaskType bit: for example, t_axis 3 gives 8, which is enPosTiltAxis.
    /// </summary>
    public enum enAxisIndexType
    {
        x_axis = 0,
        y_axis = 1,
        z_axis = 2,
        t_axis = 3,
        r_axis = 4,
        b_axis = 5
    }

    /// <summary>
    /// Bit-mask values, one bit per axis, that can be combined with bitwise OR. The type has no
    /// Flags attribute, so ToString on an unnamed combination such as 5 prints the number.
    /// </summary>
    public enum enAxisMaskType
    {
        enPosNoAxis = 0,
        enPosXAxis = 1,
        enPosYAxis = 2,
        /// <summary>
        /// 3 is X (1) plus Y (2), named as a member of its own.
        /// </summary>
        enPosXYAxes = 3,
        enPosZAxis = 4,
        enPosTiltAxis = 8,
        enPosRotAxis = 16,
        enPosBetaTiltAxis = 32,
        /// <summary>
        /// 0x3f is 1+2+4+8+16+32, with every axis bit set.
        /// </summary>
        enPosAllAxes = 0x3f
    }

    /// <summary>
    /// Implicit values 0 to 2; Idle is the zero and default value.
    /// </summary>
    public enum enBeamScanPatternState
    {
        enBeamStateIdle,
        enBeamStateScanning,
        enBeamStatePatterning
    }

    /// <summary>
    /// None is pinned to 0, and the rest follow as 1, 2 and 3.
    /// </summary>
    public enum enBeamSpiRtmState
    {
        enBeamStateNone = 0,
        enBeamStateSpi,
        enBeamStateHwRtm,
        enBeamStateSwRtm
    }

    /// <summary>
    /// Implicit values 0 to 5 in declaration order; Off is the default, and Error (5) is last.
    /// </summary>
    public enum enBeamState
    {
        enBeamStateOff,
        enBeamStateStarting,
        enBeamStateRamping,
        enBeamStateReady,
        enBeamStateOffline,
        enBeamStateError
    }

    /// <summary>
    /// Numbers the beams 0, 1 and 2. enDBBeamType numbers the same beams differently, with the
    /// electron beam as 1 there, so a value cannot be cast from one enum to the other by number.
    /// </summary>
    public enum enBeamType
    {
        enPosEBeam = 0,
        enPosIBeam = 1,
        enPosIRBeam = 2
    }

    /// <summary>
    /// No member has the value 0, so default(enChargeNeutralizerState) names nothing. The two
    /// negative members are explicit, and enStateOff starts the positive run at 1.
    /// </summary>
    public enum enChargeNeutralizerState
    {
        enStateUnknown = -2,
        enStateOffline = -1,
        /// <summary>
        /// From here the values count up implicitly: On is 2, Cooldown 3, ManualControl 4 and
        /// enAutoControl 5.
        /// </summary>
        enStateOff = 1,
        enStateOn,
        enStateCooldown,
        enStateManualControl,
        enAutoControl
    }

    /// <summary>
    /// Values start at 1, leaving 0, the default, unnamed.
    /// </summary>
    public enum enClientType
    {
        enClientTypeUser = 1,
        enClientTypeSupervisor = 2,
        enClientTypeService = 3,
        enClientTypeFactory = 4,
        enClientTypeApplication = 5
    }

    /// <summary>
    /// Green, Orange and Red are 1 to 3; enConsumableMaxState is 4, one past the last colour, and
    /// NotAvailable is 0.
    /// </summary>
    public enum enConsumableState
    {
        state_ConsumableNotAvailable = 0,
        state_ConsumableStateGreen = 1,
        state_ConsumableStateOrange = 2,
        state_ConsumableStateRed = 3,
        state_ConsumableMaxState = 4
    }

    /// <summary>
    /// enConsumableMaxType (2) is one past the highest other value, in the same way as
    /// enConsumableMaxState.
    /// </summary>
    public enum enConsumableType
    {
        type_ConsumableUnknown = 0,
        type_ConsumableState = 1,
        type_ConsumableMaxType = 2
    }

    /// <summary>
    /// Values are explicit and sparse. enPosIntegratedUnlinked, 0x11 (17), is declared before
    /// enPosUserUnits, 0x10 (16), but Enum.GetValues sorts by value and so lists UserUnits first.
    /// Only the numbers cross to COM, so declaration order is free but the values must not change.
    /// </summary>
    public enum enCoordinateSystemType
    {
        enPosRaw = 0x00,
        enPosPerAxisMapped = 0x04,
        enPosFullyMapped = 0x08,
        enPosHolder = 0x0C,
        /// <summary>
        /// enPosHolderUnlinked is enPosHolder plus 1 (0x0D against 0x0C).
        /// </summary>
        enPosHolderUnlinked = 0x0D,
        enPosSpecimen = 0x0E,
        enPosIntegrated = 0x0F,
        enPosIntegratedUnlinked = 0x11,
        enPosUserUnits = 0x10,
        enPosMatrixUnits = 0x14,
        enPosImage = 0x20,
        enPosBeamControl = 0x30,
        enPosBeamCompensated = 0x31,
        /// <summary>
        /// 0xff is 255, well apart from every other value here.
        /// </summary>
        enPosNone = 0xff
    }

    /// <summary>
    /// enUnknownBeam takes 0, so a default value reads as unknown; the beam kinds follow at 1 to 4.
    /// </summary>
    public enum enDBBeamType
    {
        enUnknownBeam = 0,
        enElectronBeam = 1,
        enIonBeam = 2,
        enOpticalBeam = 3,
        enInfraredBeam = 4
    }

    /// <summary>
    /// Unknown is 0 and the default; Idle is 1 and Acquiring 2.
    /// </summary>
    public enum enDataSourceState
    {
        enDataSourceStateUnknown = 0,
        enDataSourceStateIdle = 1,
        enDataSourceStateAcquiring = 2
    }

    /// <summary>
    /// Explicit values 0 to 46 with no gaps; enDetectorModeNone (0) is the default.
    /// </summary>
    public enum enDetectorMode
    {
        enDetectorModeNone = 0,
        enDetectorModeSecondaryElectrons = 1,
        enDetectorModeSecondaryIons = 2,
        enDetectorModeBackscatterElectrons = 3,
        enDetectorModeChargeNeutralization = 4,
        enDetectorModeDownHoleVisibility = 5,
        enDetectorModeCustom = 6,
        enDetectorModeSegmentA = 7,
        enDetectorModeSegmentB = 8,
        enDetectorModeZContrast = 9,
        enDetectorModeTopography = 10,
        enDetectorModeCathodoLuminescence = 11,
        enDetectorModeMix = 12,
        enDetectorModeBrightField = 13,
        enDetectorModeDarkField = 14,
        enDetectorModeAngular = 15,
        enDetectorModeAngularPartial = 16,
        enDetectorModeAngularPartialComplement = 17,
        enDetectorModeCustom2 = 18,
        enDetectorModeCustom3 = 19,
        enDetectorModeAplusB = 20,
        enDetectorModeAminusB = 21,
        enDetectorModeBeamDeceleration = 22,
        enDetectorModeLowAngle = 23,
        enDetectorModeHighAngle = 24,
        enDetectorModeAnularB = 25,
        enDetectorModeAnularC = 26,
        enDetectorModeAnularA = 27,
        enDetectorModeInnerMinusOuter = 28,
        enDetectorModeAll = 29,
        enDetectorModeAnularD = 30,
        enDetectorModeDarkField1 = 31,
        enDetectorModeDarkField2 = 32,
        enDetectorModeDarkField3 = 33,
        enDetectorModeDarkField4 = 34,
        enDetectorModeScintillation = 35,
        enDetectorModeCustom4 = 36,
        enDetectorModeCustom5 = 37,
        enDetectorModeSegmentC = 38,
        enDetectorModeSegmentD = 39,
        enDetectorModeCplusD = 40,
        enDetectorModeRed = 41,
        enDetectorModeGreen = 42,
        enDetectorModeBlue = 43,
        enDetectorModePanchromatic = 44,
        enDetectorModeGreenPlusBlue = 45,
        enDetectorModeRedPlusPanchromatic = 46
    }

    /// <summary>
    /// Explicit values with gaps. Values 1 to 39 run without holes, then jump to 50–52, 55–56,
    /// 60–66, 70, 80–81, 90–92 and 100. Numbers in between, such as 45, name no member, and
    /// Enum.IsDefined returns false for them.
    /// </summary>
    public enum enDetectorType
    {
        enDetectorTypeNone = 0,
        enDetectorTypeTLD = 1,
        enDetectorTypeSED = 2,
        enDetectorTypeCDEM = 3,
        enDetectorTypeDualBSD = 4,
        enDetectorTypeQuadBSD = 5,
        enDetectorTypeSTEM = 6,
        enDetectorTypeIR = 7,
        enDetectorTypeOM = 8,
        enDetectorTypeMix = 9,
        enDetectorTypeBSD = 10,
        enDetectorTypeLFD = 11,
        enDetectorTypeGBSD = 12,
        enDetectorTypeGSED = 13,
        enDetectorTypeETD = 14,
        enDetectorTypePMT = 15,
        enDetectorTypeExternal = 16,
        enDetectorTypeIR2 = 17,
        enDetectorTypeSTEM3 = 18,
        enDetectorTypeGAD = 19,
        enDetectorTypeLVD = 20,
        enDetectorTypeCRD = 21,
        enDetectorTypeTLD2 = 22,
        enDetectorTypeInColumnBSD = 23,
        enDetectorTypeLVSED = 24,
        enDetectorTypeSingleBSD = 25,
        enDetectorTypeIRCameraDetector = 26,
        enDetectorTypeNOC = 27,
        enDetectorTypeHiResOptical = 28,
        enDetectorTypeHiResOpticalLowMag = 29,
        enDetectorTypeICE = 30,
        enDetectorTypeABS = 31,
        enDetectorTypeCBS = 32,
        enDetectorTypeMirrorDetector = 33,
        enDetectorTypeSTEM3_GMode = 34,
        enDetectorTypeGAD2 = 35,
        enDetectorTypeSICD = 36,
        enDetectorTypeILBSED = 37,
        enDetectorTypeILSED = 38,
        enDetectorTypeECD = 39,
        enDetectorTypeTrinityT1 = 50,
        enDetectorTypeTrinityT2 = 51,
        enDetectorTypeTrinityT3 = 52,
        enDetectorTypeCLD = 55,
        enDetectorTypeInColumnCrossoverMD = 56,
        enDetectorTypeVsABS = 60,
        enDetectorTypeVsCBS = 61,
        enDetectorTypeLmABS = 62,
        enDetectorTypeLmCBS = 63,
        enDetectorTypeLmABS2 = 64,
        enDetectorTypeLmCBS2 = 65,
        enDetectorTypeVsGAD = 66,
        enDetectorTypeSTEM4 = 70,
        enDetectorTypeSlicerCamera = 80,
        enDetectorTypeAreaScanCamera = 81,
        enDetectorTypeBottomPixelatedDetector = 90,
        enDetectorTypeBSPixDetector = 91,
        enDetectorTypeIntegratedEDS = 92,
        enDetectorTypeMppcEtd = 100
    }

    /// <summary>
    /// On-axis is 0 and the default; off-axis is 1.
    /// </summary>
    public enum enEBeamMode
    {
        enEBeamModeOnAxis,
        enEBeamModeOffAxis
    }

    /// <summary>
    /// Modes run from 1 to 6 with no 0, so default(enELensMode) is not a mode.
    /// </summary>
    public enum enELensMode
    {
        enELensModeUHR = 1,
        enELensModeHR = 2,
        enELensModeIntermediate = 3,
        enELensModeEDX = 4,
        enELensModeCathode = 5,
        enELensModeFIBI = 6
    }

    /// <summary>
    /// enFegForcedStartType_No is 0 and so the default; SafeStart and Restart are 1 and 2.
    /// </summary>
    public enum enFegForcedStartType
    {
        enFegForcedStartType_No = 0,
        enFegForcedStartType_SafeStart = 1,
        enFegForcedStartType_Restart = 2
    }

    public enum enFegSourceMode
    {
        enFegSourceModeNormal = 0,
        enFegSourceModeAnalytical = 1
    }

    /// <summary>
    /// Values are explicit and not contiguous. UNDEFINED is -1 and OFF is 0; 1 and 5 have no
    /// member, and the named states run 2–4 and 6–9.
    /// </summary>
    public enum enFegStateMachineState
    {
        enFegState_UNDEFINED = -1,
        enFegState_OFF = 0,
        enFegState_SAFESTART = 2,
        enFegState_RESTART = 3,
        enFegState_OPERATE = 4,
        enFegState_SERVICE = 6,
        enFegState_SHUTDOWN = 7,
        enFegState_UPS = 8,
        enFegState_C0SCANNING = 9
    }

    /// <summary>
    /// Explicit values 0 to 11 with no gaps. The three Acquire colour members, 9 to 11, come after
    /// Diagnostic rather than beside Acquire (4).
    /// </summary>
    public enum enFibGunControlState
    {
        enFibGunControl_Unknown = 0,
        enFibGunControl_Offline = 1,
        enFibGunControl_Disabled = 2,
        enFibGunControl_Idle = 3,
        enFibGunControl_Acquire = 4,
        enFibGunControl_Maintain = 5,
        enFibGunControl_Heat = 6,
        enFibGunControl_ShutDown = 7,
        enFibGunControl_Diagnostic = 8,
        enFibGunControl_Acquire_Red = 9,
        enFibGunControl_Acquire_Amber = 10,
        enFibGunControl_Acquire_Green = 11
    }

    /// <summary>
    /// None (0) is the default; Average is 1 and Integrate 2.
    /// </summary>
    public enum enFilterType
    {
        enFilterTypeNone = 0,
        enFilterTypeAverage = 1,
        enFilterTypeIntegrate = 2
    }

    /// <summary>
    /// Offline is 0, so a default value reads as offline; Error is 6, the last.
    /// </summary>
    public enum enGISHeaterState
    {
        enGISHeaterStateOffline = 0,
        enGISHeaterStateOff = 1,
        enGISHeaterStateOn = 2,
        enGISHeaterStateHeating = 3,
        enGISHeaterStateCooling = 4,
        enGISHeaterStateAtSetPoint = 5,
        enGISHeaterStateError = 6
    }

    /// <summary>
    /// Offline (0) through Error (5), explicit and contiguous.
    /// </summary>
    public enum enGISNeedleState
    {
        enGISNeedleStateOffline = 0,
        enGISNeedleStateInserted = 1,
        enGISNeedleStateRetracted = 2,
        enGISNeedleStateInserting = 3,
        enGISNeedleStateRetracting = 4,
        enGISNeedleStateError = 5
    }

    /// <summary>
    /// Offline 0, Disabled 1, Enabled 2, Error 3.
    /// </summary>
    public enum enGISState
    {
        enGISStateOffline = 0,
        enGISStateDisabled = 1,
        enGISStateEnabled = 2,
        enGISStateError = 3
    }

    /// <summary>
    /// Thirty members, 0 to 29, each named by its own number, so casting an int n in that range
    /// gives enGenericMode_n.
    /// </summary>
    public enum enGenericMode
    {
        enGenericMode_0 = 0,
        enGenericMode_1 = 1,
        enGenericMode_2 = 2,
        enGenericMode_3 = 3,
        enGenericMode_4 = 4,
        enGenericMode_5 = 5,
        enGenericMode_6 = 6,
        enGenericMode_7 = 7,
        enGenericMode_8 = 8,
        enGenericMode_9 = 9,
        enGenericMode_10 = 10,
        enGenericMode_11 = 11,
        enGenericMode_12 = 12,
        enGenericMode_13 = 13,
        enGenericMode_14 = 14,
        enGenericMode_15 = 15,
        enGenericMode_16 = 16,
        enGenericMode_17 = 17,
        enGenericMode_18 = 18,
        enGenericMode_19 = 19,
        enGenericMode_20 = 20,
        enGenericMode_21 = 21,
        enGenericMode_22 = 22,
        enGenericMode_23 = 23,
        enGenericMode_24 = 24,
        enGenericMode_25 = 25,
        enGenericMode_26 = 26,
        enGenericMode_27 = 27,
        enGenericMode_28 = 28,
        enGenericMode_29 = 29
    }

    /// <summary>
    /// Only 5 and 6 are named; 0, the default, is not a member.
    /// </summary>
    public enum enHiResOpticalNavigationMode
    {
        enHiRes = 5,
        enHiResLowMag = 6
    }

    /// <summary>
    /// KeepConstantTemp is 0 and the default; KeepConstantPressure is 1.
    /// </summary>
    public enum enHumidityPreferenceState
    {
        enHumidityKeepConstantTemp = 0,
        enHumidityKeepConstantPressure = 1
    }

    /// <summary>
    /// Implicit values 0 to 8; Unknown is 0 and the default, and Shutdown is 8.
    /// </summary>
    public enum enInstrumentState
    {
        enInstrumentStateUnknown,
        enInstrumentStateStartup,
        enInstrumentStateIdle,
        enInstrumentStateError,
        enInstrumentStateService,
        enInstrumentStateUncontrollable,
        enInstrumentStateInteractive,
        enInstrumentStateBusy,
        enInstrumentStateShutdown
    }

    /// <summary>
    /// Implicit values put Off at 0, the default, and Unknown last at 3. This differs from enums
    /// such as enInstrumentState, where unknown is 0.
    /// </summary>
    public enum enLevelingState
    {
        enLevelingStateOff,
        enLevelingStateOn,
        enLevelingStateQuiet,
        enLevelingStateUnknown
    }

    /// <summary>
    /// Implicit values 0 to 13; None is 0, and VentingMainChamber, the last, is 13.
    /// </summary>
    public enum enLoadLockRunningAction
    {
        enLoadLockRunningAction_None,
        enLoadLockRunningAction_PumpingLLChamber,
        enLoadLockRunningAction_VentingLLChamber,
        enLoadLockRunningAction_OpeningCLV,
        enLoadLockRunningAction_ClosingCLV,
        enLoadLockRunningAction_ArmExtending,
        enLoadLockRunningAction_ArmRetracting,
        enLoadLockRunningAction_Clamping,
        enLoadLockRunningAction_Unclamping,
        enLoadLockRunningAction_StageHoming,
        enLoadLockRunningAction_StageMoving,
        enLoadLockRunningAction_ArmRecovering,
        enLoadLockRunningAction_ClampRecovering,
        enLoadLockRunningAction_VentingMainChamber
    }

    /// <summary>
    /// Implicit values 0 to 29. The number in a member name is not its value:
    /// enLoadLockStateError01 is 12 and enLoadLockStateError10 is 13.
    /// </summary>
    public enum enLoadLockState
    {
        enLoadLockStateUnknown,
        enLoadLockStateIndeterminate,
        enLoadLockStateDetermining,
        enLoadLockStateUnloadedClamped,
        enLoadLockStateUnloadedClamping,
        enLoadLockStateUnloadedUnclamped,
        enLoadLockStateUnloadedUnclamping,
        enLoadLockStateLoaded,
        enLoadLockStateLoading,
        enLoadLockStateUnloading,
        enLoadLockStateOffline,
        enLoadLockStateService,
        enLoadLockStateError01,
        enLoadLockStateError10,
        enLoadLockStateError20,
        enLoadLockStateError30,
        enLoadLockStateError40,
        enLoadLockStateError50,
        enLoadLockStateError60,
        /// <summary>
        /// Recovering10Load is 19; the four recovery members and Enabling20Arm take 19 to 23.
        /// </summary>
        enLoadLockStateRecovering10Load,
        enLoadLockStateRecovering10Unload,
        enLoadLockStateRecovering20Arm,
        enLoadLockStateRecovering20Clamp,
        enLoadLockStateEnabling20Arm,
        enLoadLockStatePreparingCapsuleOpen,
        enLoadLockStatePreparingCapsuleClose,
        enLoadLockStateWaitingForCapsuleOpen,
        enLoadLockStateCapsuleOpened,
        enLoadLockStateLoadPositionsInvalid,
        /// <summary>
        /// SensorPositionsInvalid is 29, the highest value.
        /// </summary>
        enLoadLockStateSensorPositionsInvalid
    }

    /// <summary>
    /// Calibrate1 to Calibrate15 take their own numbers, 1 to 15. Values 16 to 19 are unused, and
    /// the three positions after them are 20, 21 and 22.
    /// </summary>
    public enum enManipulatorAlignPosition
    {
        enManipulatorEucentric = 0,
        enManipulatorCalibrate1 = 1,
        enManipulatorCalibrate2 = 2,
        enManipulatorCalibrate3 = 3,
        enManipulatorCalibrate4 = 4,
        enManipulatorCalibrate5 = 5,
        enManipulatorCalibrate6 = 6,
        enManipulatorCalibrate7 = 7,
        enManipulatorCalibrate8 = 8,
        enManipulatorCalibrate9 = 9,
        enManipulatorCalibrate10 = 10,
        enManipulatorCalibrate11 = 11,
        enManipulatorCalibrate12 = 12,
        enManipulatorCalibrate13 = 13,
        enManipulatorCalibrate14 = 14,
        enManipulatorCalibrate15 = 15,
        enManipulatorParking = 20,
        enManipulatorBeforeInsertion = 21,
        enManipulatorLastPositionBeforeRetraction = 22
    }

    /// <summary>
    /// Bit mask with one bit each for the X, Y, Z and R axes. enManipulatorAllAxes, 0x0F, is
    /// 1|2|4|8; no Flags attribute is set.
    /// </summary>
    public enum enManipulatorAxisMask
    {
        enManipulatorNoAxes = 0,
        enManipulatorAxisX = 0x00000001,
        enManipulatorAxisY = 0x00000002,
        enManipulatorAxisZ = 0x00000004,
        enManipulatorAxisR = 0x00000008,
        enManipulatorAllAxes = 0x0000000F
    }

    /// <summary>
    /// Bits 0x01 to 0x10 each name one coordinate system, and 0x1F sets all five. The lowest value
    /// is 1, so 0 names no member.
    /// </summary>
    public enum enManipulatorCoordinateSystem
    {
        enManipulatorCoordinateRaw = 0x00000001,
        enManipulatorCoordinateEBeam = 0x00000002,
        enManipulatorCoordinateIBeam = 0x00000004,
        enManipulatorCoordinateStage = 0x00000008,
        enManipulatorCoordinateCompustage = 0x00000010,
        enManipulatorCoordinateAll = 0x0000001F
    }

    /// <summary>
    /// Explicit values 0 to 3; Unknown is 0 and the default.
    /// </summary>
    public enum enManipulatorFunctionalityState
    {
        enManipFunct_Unknown = 0,
        enManipFunct_NotAvailable = 1,
        enManipFunct_Available_Uninitialized = 2,
        enManipFunct_Available_Ready = 3
    }

    /// <summary>
    /// Idle is pinned to 1, and the rest count up to PreparingForAlignment (7); 0 names no member.
    /// </summary>
    public enum enManipulatorProcessingState
    {
        enManipProcessing_Idle = 1,
        enManipProcessing_Initializing,
        enManipProcessing_Inserting,
        enManipProcessing_Retracting,
        enManipProcessing_ExchangingNeedle,
        enManipProcessing_Moving,
        enManipProcessing_PreparingForAlignment
    }

    /// <summary>
    /// Implicit values 0 to 13; NotPresent is 13, the last.
    /// </summary>
    public enum enManualLoaderState
    {
        enManualLoaderStateUnknown,
        enManualLoaderStateUninitialized,
        enManualLoaderStateUnloaded,
        enManualLoaderStateReadyToLoad,
        enManualLoaderStateExchangeHolding,
        enManualLoaderStateExchangeEmpty,
        enManualLoaderStateReadyToUnload,
        enManualLoaderStateLoaded,
        enManualLoaderStateKnownRetractRotateCW,
        enManualLoaderStateUnknownRotateCW,
        enManualLoaderStateError,
        enManualLoaderStateDisable,
        enManualLoaderStateLLC_Mode,
        enManualLoaderStateNotPresent
    }

    /// <summary>
    /// enMementoSection is 0. The units then count up implicitly from Meter (1) to Fahrenheit (36);
    /// for example, Radian is 12 and Volt is 19. Inserting a unit in the middle renumbers every
    /// unit after it.
    /// </summary>
    public enum enMementoItemUnit
    {
        enMementoSection = 0x0000,
        enMementoItemUnitMeter,
        enMementoItemUnitKilogram,
        enMementoItemUnitSecond,
        enMementoItemUnitAmpere,
        enMementoItemUnitKelvin,
        enMementoItemUnitMol,
        enMementoItemUnitCandela,
        enMementoItemUnitMeter2,
        enMementoItemUnitMeter3,
        enMementoItemUnitMeterPerSecond,
        enMementoItemUnitMeterPerSecond2,
        enMementoItemUnitRadian,
        enMementoItemUnitHertz,
        enMementoItemUnitNewton,
        enMementoItemUnitPascal,
        enMementoItemUnitJoule,
        enMementoItemUnitWatt,
        enMementoItemUnitCoulomb,
        enMementoItemUnitVolt,
        enMementoItemUnitFarad,
        enMementoItemUnitOhm,
        enMementoItemUnitSiemens,
        enMementoItemUnitWeber,
        enMementoItemUnitTesla,
        enMementoItemUnitHenry,
        enMementoItemUnitLumen,
        enMementoItemUnitLux,
        enMementoItemUnitBecquerel,
        enMementoItemUnitGray,
        enMementoItemUnitSievert,
        enMementoItemUnitElectronVolt,
        enMementoItemUnitAtomicMass,
        enMementoItemUnitScalar,
        enMementoItemUnitDecibel,
        enMementoItemUnitCelsius,
        enMementoItemUnitFahrenheit
    }

    /// <summary>
    /// Implicit values 0 to 9 in three groups: synchronous 0–3, asynchronous 4–7 and forced 8–9.
    /// Each asynchronous entry is its synchronous counterpart plus 4; for example, Error is 2 and
    /// 6.
    /// </summary>
    public enum enMessageListEntryType
    {
        enSynchronousMessageListEntryInformational,
        enSynchronousMessageListEntryWarning,
        enSynchronousMessageListEntryError,
        enSynchronousMessageListEntryFatal,
        enAsynchronousMessageListEntryInformational,
        enAsynchronousMessageListEntryWarning,
        enAsynchronousMessageListEntryError,
        enAsynchronousMessageListEntryFatal,
        enForceMessageListEntryInformational,
        enForceMessageListEntryWarning
    }

    /// <summary>
    /// Gray8bits 0, Gray16bits 1, RGB 2.
    /// </summary>
    public enum enMixType
    {
        enMixTypeGray8bits,
        enMixTypeGray16bits,
        enMixTypeRGB
    }

    /// <summary>
    /// Every state except None is its own power of two, from 1 up to 4096, so values can be ORed.
    /// For example, Heating|Preparing is 96, which has no name and prints as a number because no
    /// Flags attribute is set.
    /// </summary>
    public enum enNanochemixGasState
    {
        enNanochemixGasStateNone = 0,
        enNanochemixGasStateAbort = 1,
        enNanochemixGasStateOffline = 2,
        enNanochemixGasStateError = 4,
        enNanochemixGasStatePumping = 8,
        enNanochemixGasStateOff = 16,
        enNanochemixGasStateHeating = 32,
        enNanochemixGasStatePreparing = 64,
        enNanochemixGasStateInject = 128,
        enNanochemixGasStateClosing = 256,
        enNanochemixGasStateStandby = 512,
        enNanochemixGasStatePurging = 1024,
        enNanochemixGasStateRinsing = 2048,
        enNanochemixGasStateMaintenance = 4096
    }

    /// <summary>
    /// Same power-of-two layout: None is 0, then Error 1 up to Calibrating 512. A combination such
    /// as Ready|Moving (264) has no member of its own.
    /// </summary>
    public enum enNanochemixNozzleState
    {
        enNanochemixNozzleStateNone = 0,
        enNanochemixNozzleStateError = 1,
        enNanochemixNozzleStateNotHomed = 2,
        enNanochemixNozzleStateHoming = 4,
        enNanochemixNozzleStateReady = 8,
        enNanochemixNozzleStateExtending = 16,
        enNanochemixNozzleStateExtended = 32,
        enNanochemixNozzleStateRetracting = 64,
        enNanochemixNozzleStateRetracted = 128,
        enNanochemixNozzleStateMoving = 256,
        enNanochemixNozzleStateCalibrating = 512
    }

    /// <summary>
    /// Values start at 1 and run to enAllNormalization (8); 0 is unnamed.
    /// </summary>
    public enum enNormalizationID
    {
        enObjectiveLensNormalization = 1,
        enWorkingDistanceNormalization,
        enC2LensNormalization,
        enHighVoltageNormalization,
        enSpotNormalization,
        enLensModeNormalization,
        enCrossOverNormalization,
        enAllNormalization
    }

    /// <summary>
    /// Implicit values 0 to 3; Offline is 0 and the default.
    /// </summary>
    public enum enOmniProbeState
    {
        enOmniProbeStateOffline,
        enOmniProbeStateDisabled,
        enOmniProbeStateInserted,
        enOmniProbeStateRetracted
    }

    public enum enParameterAreaCalculation
    {
        enParameterAreaCalculationPattern,
        enParameterAreaCalculationArray
    }

    /// <summary>
    /// OuterToInner is 0 and the default; InnerToOuter is 1 and DynamicInnerToOuter 2.
    /// </summary>
    public enum enParameterCircularScanDirection
    {
        enParameterCircularScanDirectionOuterToInner,
        enParameterCircularScanDirectionInnerToOuter,
        enParameterCircularScanDirectionDynamicInnerToOuter
    }

    /// <summary>
    /// Circular is 0 and Serpentine 1; the polygon and rectangular scan types put Serpentine at 0
    /// instead.
    /// </summary>
    public enum enParameterCircularScanType
    {
        enParameterCircularScanCircular,
        enParameterCircularScanSerpentine
    }

    public enum enParameterFillStyle
    {
        enParameterFillStyleSolid,
        enParameterFillStyleFrame
    }

    /// <summary>
    /// Serial 0, Parallel 1.
    /// </summary>
    public enum enParameterMillMode
    {
        enParameterMillModeSerial,
        enParameterMillModeParallel
    }

    /// <summary>
    /// Serpentine 0 and Raster 1, the same numbers as enParameterRectangularScanType.
    /// </summary>
    public enum enParameterPolygonScanType
    {
        enParameterPolygonScanSerpentine,
        enParameterPolygonScanRaster
    }

    public enum enParameterRCSScanMethod
    {
        enParameterRCSScanMethodStairStep,
        enParameterRCSScanMethodMultiScan
    }

    /// <summary>
    /// Direction numbering differs from enParameterScanDirection. Here BottomToTop is 0 and
    /// TopToBottom 1, while there it is the reverse, and RightToLeft (2) here matches LeftToRight
    /// (2) there. A cast between the two by number therefore flips the direction.
    /// </summary>
    public enum enParameterRectangularScanDirection
    {
        enParameterRectangularScanDirectionBottomToTop,
        enParameterRectangularScanDirectionTopToBottom,
        enParameterRectangularScanDirectionRightToLeft,
        enParameterRectangularScanDirectionLeftToRight,
        enParameterRectangularScanDirectionDynamicTopToBottom,
        enParameterRectangularScanDirectionDynamicLeftToRight,
        enParameterRectangularScanDirectionDynamicAllDirections,
        /// <summary>
        /// AlongLongEdge (7) has no counterpart in enParameterScanDirection, whose highest value is
        /// 6.
        /// </summary>
        enParameterRectangularScanDirectionAlongLongEdge
    }

    public enum enParameterRectangularScanType
    {
        enParameterRectangularScanSerpentine,
        enParameterRectangularScanRaster
    }

    /// <summary>
    /// Seven directions, 0 to 6, with TopToBottom first and the default.
    /// </summary>
    public enum enParameterScanDirection
    {
        enParameterScanDirectionTopToBottom,
        enParameterScanDirectionBottomToTop,
        enParameterScanDirectionLeftToRight,
        enParameterScanDirectionRightToLeft,
        enParameterScanDirectionDynamicTopToBottom,
        enParameterScanDirectionDynamicLeftToRight,
        enParameterScanDirectionDynamicAllDirections
    }
}
