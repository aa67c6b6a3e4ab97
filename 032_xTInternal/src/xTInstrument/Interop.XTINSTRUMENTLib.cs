namespace xTInstrument {
    using System;
    
    /// <summary>
    /// Defines the type of pattern.
    /// </summary>
    public enum enPatternType {
        
        /// <summary>
        /// A single line pattern.
        /// </summary>
        enPatternTypeLine = 0,
        
        /// <summary>
        /// A polyline pattern.
        /// </summary>
        enPatternTypePolyLine = 1,
        
        /// <summary>
        /// A single circle pattern.
        /// </summary>
        enPatternTypeCircle = 2,
        
        /// <summary>
        /// A single rectangle pattern.
        /// </summary>
        enPatternTypeRectangle = 3,
        
        /// <summary>
        /// A pattern defined in a custom coordinate system.
        /// </summary>
        enPatternTypeCCS = 4,
        
        /// <summary>
        /// A pattern defined in rotated coordinate system.
        /// </summary>
        enPatternTypeRCS = 5,
        
        /// <summary>
        /// A raster image pattern.
        /// </summary>
        enPatternTypeBitmap = 6,
        
        /// <summary>
        /// A single triangle pattern.
        /// </summary>
        enPatternTypeTriangle = 7,
        
        /// <summary>
        /// A group pattern. Contains a collection of other patterns to be patterned simultaneously.
        /// </summary>
        enPatternTypeGroup = 8,
        
        /// <summary>
        /// A pattern based on a binary stream file.
        /// </summary>
        enPatternTypeStreamFile = 9,
        
        /// <summary>
        /// A polygon pattern.
        /// </summary>
        enPatternTypePolygon = 10,
    }
    
    /// <summary>
    /// Whether pattern is valid or what error it has.
    /// </summary>
    public enum enPatternState {
        
        /// <summary>
        /// The pattern is valid and can be patterened.
        /// </summary>
        enPatternStateValid = 0,
        
        /// <summary>
        /// The pattern pitch is too small for the FIB beam.
        /// </summary>
        enPatternStatePitchTooSmall = 1,
    }
    
    /// <summary>
    /// Defines patterning states.
    /// </summary>
    public enum enPatterningState {
        
        /// <summary>
        /// The patterning is idle.
        /// </summary>
        enPatterningStateIdle = 0,
        
        /// <summary>
        /// The patterning is starting to pattern.
        /// </summary>
        enPatterningStateStarting = 1,
        
        /// <summary>
        /// The patterning is active.
        /// </summary>
        enPatterningStateRunning = 2,
        
        /// <summary>
        /// The patterning is pausing at next frame.
        /// </summary>
        enPatterningStatePausing = 3,
        
        /// <summary>
        /// The patterning is paused.
        /// </summary>
        enPatterningStatePaused = 4,
        
        /// <summary>
        /// The patterning is resuming from a frozen state.
        /// </summary>
        enPatterningStateResuming = 5,
        
        /// <summary>
        /// The patterning (scan system) is resetting because of some error.
        /// </summary>
        enPatterningStateResetting = 6,
        
        /// <summary>
        /// The patterning reported some error.
        /// </summary>
        enPatterningStateError = 7,
    }
    
    /// <summary>
    /// The type of the PLA1/PLA3.
    /// </summary>
    public enum enPla1InsertType {
        
        /// <summary>
        /// PLA 1 which is neither High Vacuum compatible nor ESEM compatible.
        /// </summary>
        enPla1InsertTypeStandard = 0,
        
        /// <summary>
        /// PLA which is ESEM compatible.
        /// </summary>
        enPla1InsertTypeEsem = 1,
        
        /// <summary>
        /// PLA which is High Vacuum compatible.
        /// </summary>
        enPla1InsertTypeHighVacuum = 2,
    }
    
    /// <summary>
    /// Defines mode used for the plasma cleaning.
    /// </summary>
    public enum enPlasmaCleaningMode {
        
        /// <summary>
        /// Chamber mode: The specimen cleaning process is ran in the FIB chamber.
        /// </summary>
        enPlasmaCleaningModeChamber = 1,
        
        /// <summary>
        /// Specimen mode: The specimen cleaning process is ran in the FIB chamber but the specimen is first transfered to the load lock chamber.
        /// </summary>
        enPlasmaCleaningModeSpecimen = 2,
    }
    
    /// <summary>
    /// The state of a positioning device.
    /// </summary>
    public enum enPositioningState {
        
        /// <summary>
        /// No position called was called
        /// </summary>
        enPosState_None = 0,
        
        /// <summary>
        /// The device is not initialized
        /// </summary>
        enPosState_Uninitialized = 1,
        
        /// <summary>
        /// The device is homed and ready for operation
        /// </summary>
        enPosState_Ready = 2,
        
        /// <summary>
        /// The device is moving - operation for API backwards compatibility
        /// </summary>
        enPosState_Moving = 3,
        
        /// <summary>
        /// The device is homing
        /// </summary>
        enPosState_Homing = 4,
        
        /// <summary>
        /// The device has encountered an error that is not recoverable
        /// </summary>
        enPosState_Error = 5,
    }
    
    /// <summary>
    /// Describes the data type of a positioning parameter
    /// </summary>
    public enum enPositioningParameterType {
        
        /// <summary>
        /// Data type == 1 Byte
        /// </summary>
        enBoolean = 0,
        
        /// <summary>
        /// Data type == 32 Bits
        /// </summary>
        enInteger = 1,
        
        /// <summary>
        /// Data type == 64 Bits
        /// </summary>
        enFloat = 2,
        
        /// <summary>
        /// Not supported
        /// </summary>
        enString = 3,
        
        /// <summary>
        /// Data type == 32 Bits (1 bit per axis)
        /// </summary>
        enAxesMask = 4,
        
        /// <summary>
        /// Data type == 5 * 64 Bits
        /// </summary>
        enPosition = 5,
    }
    
    /// <summary>
    /// Identifies the events of a retractable detector.
    /// </summary>
    public enum enRetractableDetectorEventIDs {
        
        /// <summary>
        /// These detector event IDs start at 0 and are not numbered like
        /// BhvRetractableDetectorEvents or BhvRetractableDeviceEvents, so an ID must not be cast
        /// between those enums.
        /// </summary>
        event_RetractableDetector_StateChanged = 0,
        
        /// <summary>
        /// Has the same value as event_RetractableDevice_InsertAllowedChanged, so both enums can be
        /// handled by one switch on the underlying int.
        /// </summary>
        event_RetractableDetector_InsertAllowedChanged = 1,
        
        event_RetractableDetector_RetractAllowedChanged = 2,
        
        /// <summary>
        /// Only the detector enum has ConnectedChanged, at 3; the device enum stops at 2.
        /// </summary>
        event_RetractableDetector_ConnectedChanged = 3,
    }
    
    /// <summary>
    /// Identifies the events of a retractable device.
    /// </summary>
    public enum enRetractableDeviceEventIDs {
        
        /// <summary>
        /// These start at 0, while the internal BhvRetractableDeviceEvents puts StateChanged at 1,
        /// so mapping between the two means adding or subtracting one.
        /// </summary>
        event_RetractableDevice_StateChanged = 0,
        
        event_RetractableDevice_InsertAllowedChanged = 1,
        
        event_RetractableDevice_RetractAllowedChanged = 2,
    }
    
    /// <summary>
    /// Defines possible state for retractable detector.
    /// </summary>
    public enum enRetractableStemState {
        
        /// <summary>
        /// State of the detector is unknown.
        /// </summary>
        enRetractableStemStateUnknown = 0,
        
        /// <summary>
        /// Detector is currently inserting.
        /// </summary>
        enRetractableStemStateInserting = 1,
        
        /// <summary>
        /// Detector is currently retracting.
        /// </summary>
        enRetractableStemStateRetracting = 2,
        
        /// <summary>
        /// Detector is inserted.
        /// </summary>
        enRetractableStemStateInserted = 3,
        
        /// <summary>
        /// Detector is retracted.
        /// </summary>
        enRetractableStemStateRetracted = 4,
        
        /// <summary>
        /// Detector is in an error state.
        /// </summary>
        enRetractableStemStateError = 5,
        
        /// <summary>
        /// Some error happened. The error is not recoverable.
        /// </summary>
        enRetractableStemStateFatalError = 6,
        
        /// <summary>
        /// Detector is offline.
        /// </summary>
        enRetractableStemStateOffline = 7,
    }
    
    /// <summary>
    /// Possible scan mode values
    /// </summary>
    public enum enScanMode {
        
        /// <summary>
        /// Indicates unknown scan mode.
        /// </summary>
        enScanModeUnknown = 0,
        
        /// <summary>
        /// Indicates full-frame scanning.
        /// </summary>
        enScanModeFullFrame = 1,
        
        /// <summary>
        /// Indicates RAM - Reduced Area Mode scanning.
        /// </summary>
        enScanModeReducedArea = 2,
        
        /// <summary>
        /// Indicates Line mode scanning.
        /// </summary>
        enScanModeLine = 3,
        
        /// <summary>
        /// Indicates the Spot mode scanning.
        /// </summary>
        enScanModeSpot = 4,
        
        /// <summary>
        /// Indicates the External scanning mode .
        /// </summary>
        enScanModeExternal = 5,
        
        /// <summary>
        /// Indicates the Cross-Over scanning mode.
        /// </summary>
        enScanModeCrossOver = 6,
        
        /// <summary>
        /// Indicates the Real Time Monitoring scanning mode.
        /// </summary>
        enScanModeRealTimeMonitor = 7,
    }
    
    /// <summary>
    /// Coordinate system in which scan area and scan patterns are expressed.
    /// </summary>
    public enum enScanPatternCoordinateSystem {
        
        /// <summary>
        /// Pixel coordinate system.
        /// </summary>
        enScanCoordinateSystemPixels = 0,
        
        /// <summary>
        /// Specimen Fractional Space.
        /// </summary>
        enScanCoordinateSystemSFS = 1,
    }
    
    /// <summary>
    /// Possible scan state values
    /// </summary>
    public enum enScanState {
        
        /// <summary>
        /// Indicates unknown scan state.
        /// </summary>
        enScanStateUnknown = 0,
        
        /// <summary>
        /// Indicates that the scanning is not active.
        /// </summary>
        enScanStateIdle = 1,
        
        /// <summary>
        /// Indicates that the scanning is active.
        /// </summary>
        enScanStateScanning = 2,
    }
    
    /// <summary>
    /// Optical modes of the electron column.
    /// </summary>
    public enum enSemOpticalMode {
        
        /// <summary>
        /// Zero is Standard, so an unset field of this type reads as Standard, not as an unknown
        /// mode.
        /// </summary>
        enSemOpticalModeStandard = 0,
        
        enSemOpticalModeAnalytical = 1,
        
        enSemOpticalModeFishEye = 2,
    }
    
    /// <summary>
    /// Identifies the session events.
    /// </summary>
    public enum enSessionEvents {
        
        /// <summary>
        /// Numbering starts at 1 and no member has the value 0, so a default or unset value matches
        /// none of these events.
        /// </summary>
        event_OnUserLoggedIn = 1,
        
        event_OnUserLoggedOut = 2,
        
        event_OnUserLevelChanged = 3,
        
        event_OnSessionStarted = 4,
        
        event_OnSessionStopped = 5,
        
        event_OnUserJoined = 6,
        
        event_OnUserDisjoined = 7,
        
        /// <summary>
        /// Lock and unlock (8 and 9) come as a pair; a handler that tracks the lock state has to
        /// handle both.
        /// </summary>
        event_OnSessionInstrumentLocked = 8,
        
        event_OnSessionInstrumentUnlocked = 9,
    }
    
    /// <summary>
    /// Sidewinder lens modes.
    /// </summary>
    public enum enSidewinderLensMode {
        
        /// <summary>
        /// There is no member for 0, so default(enSidewinderLensMode) is not a valid lens mode.
        /// </summary>
        enSidewinderLensModeDECEL = 1,
        
        enSidewinderLensModeACCEL = 2,
    }
    
    /// <summary>
    /// Possible source state values.
    /// </summary>
    public enum enSourceState {
        
        /// <summary>
        /// The values are labels, not an ordered progression: ProbablyBroken, Offline and Error
        /// come after Operational, so comparisons such as "greater than Starting" do not mean
        /// "running".
        /// </summary>
        enSourceStateUnknown = 0,
        
        enSourceStateStandby = 1,
        
        enSourceStateStarting = 2,
        
        enSourceStateOperational = 3,
        
        enSourceStateConditioning = 4,
        
        enSourceStateProbablyBroken = 5,
        
        enSourceStateOffline = 6,
        
        enSourceStateError = 7,
    }
    
    /// <summary>
    /// Bias level.
    /// </summary>
    public enum enBiasLevel {
        
        /// <summary>
        /// The voltage of shield and specimen for the deceleration mode will be 0% of the Electron Beam Landing Energy.
        /// </summary>
        enBiasLevelLevel0 = 0,
        
        /// <summary>
        /// The voltage of shield and specimen for the deceleration mode will be 25% of the Electron Beam Landing Energy.
        /// </summary>
        enBiasLevelLevel1 = 1,
        
        /// <summary>
        /// The voltage of shield and specimen for the deceleration mode will be 50% of the Electron Beam Landing Energy.
        /// </summary>
        enBiasLevelLevel2 = 2,
        
        /// <summary>
        /// The voltage of shield and specimen for the deceleration mode will be 75% of the Electron Beam Landing Energy.
        /// </summary>
        enBiasLevelLevel3 = 3,
        
        /// <summary>
        /// The voltage of shield and specimen for the deceleration mode will be 100% of the Electron Beam Landing Energy.
        /// </summary>
        enBiasLevelLevel4 = 4,
    }
    
    /// <summary>
    /// Beam signal polarity.
    /// </summary>
    public enum enPolarity {
        
        /// <summary>
        /// Positive signal polarity. I.e., signal rises with beam intensity.
        /// </summary>
        enPolarityPositive = 1,
        
        /// <summary>
        /// Negative signal polarity. I.e., signal falls with beam intensity
        /// </summary>
        enPolarityNegative = 2,
    }
    
    /// <summary>
    /// Possible defined Pole Tip types.
    /// </summary>
    public enum enPoleTip {
        
        /// <summary>
        /// No specific Pole Tip
        /// </summary>
        LM_NONE = 0,
        
        /// <summary>
        /// Standard Condensor Bottom Pole Tip
        /// </summary>
        LM_ABS_CBS = 1,
        
        /// <summary>
        /// Condensor Bottom Pole Tip with GAD
        /// </summary>
        LM_GAD = 2,
    }
    
    /// <summary>
    /// Accessible positions with every axis.
    /// </summary>
    public enum enPositionType {
        
        /// <summary>
        /// Current axis position (axis level control)
        /// </summary>
        enPositionCurrent = 0,
        
        /// <summary>
        /// Last axis position (axis level control)
        /// </summary>
        enPositionLast = 1,
        
        /// <summary>
        /// Beam moving start posotion (axis level control)
        /// </summary>
        enPositionStart = 2,
        
        /// <summary>
        /// Beam moving target position (axis level control)
        /// </summary>
        enPositionTarget = 3,
        
        /// <summary>
        /// History position (axis level control)
        /// </summary>
        enPositionHistory = 4,
        
        /// <summary>
        /// Current position (stage level control)
        /// </summary>
        enPositionFibCurrent = 0,
        
        /// <summary>
        /// Start position (stage level control)
        /// </summary>
        enPositionFibStart = 2,
        
        /// <summary>
        /// Target position (stage level control)
        /// </summary>
        enPositionFibTarget = 3,
    }
    
    /// <summary>
    /// Defines type of stage.
    /// </summary>
    public enum enStageType {
        
        /// <summary>
        /// Position stage.
        /// </summary>
        enPosStage = 0,
        
        /// <summary>
        /// Position flip.
        /// </summary>
        enPosFlip = 1,
    }
    
    /// <summary>
    /// Identifies the events of the STEM sample holder selector.
    /// </summary>
    public enum enStemSampleHolderSelectorEventIDs {
        
        /// <summary>
        /// The only event for the holder selector, at 0.
        /// </summary>
        event_StemSampleHolderSelector_HolderChanged = 0,
    }
    
    /// <summary>
    /// Identifies the system status events.
    /// </summary>
    public enum enSystemStatusEventIDs {
        
        /// <summary>
        /// Status and reason changes are separate events, so a listener that shows both needs to
        /// subscribe to both IDs.
        /// </summary>
        event_SystemStatusEvents_NodeStatusChanged = 0,
        
        event_SystemStatusEvents_NodeReasonChanged = 1,
    }
    
    /// <summary>
    /// Quantity preferred by the temperature stage.
    /// </summary>
    public enum enTemperatureStagePreferencesState {
        
        /// <summary>
        /// Zero is Temperature, so an unset preference reads as temperature.
        /// </summary>
        enTemperatureStagePreferenceTemperature = 0,
        
        enTemperatureStagePreferencePower = 1,
        
        enTemperatureStagePreferenceHumidity = 2,
    }
    
    /// <summary>
    /// Identifies the temperature stage profile events.
    /// </summary>
    public enum enTemperatureStageProfileEvents {
        
        /// <summary>
        /// Numbering starts at 1, as in the other session and user data event enums.
        /// </summary>
        event_OnTemperatureStageProfileChanged = 1,
    }
    
    /// <summary>
    /// Type of a temperature stage profile line.
    /// </summary>
    public enum enTemperatureStageProfileLineType {
        
        /// <summary>
        /// Zero is a temperature line; humidity lines have to be marked with 1 explicitly.
        /// </summary>
        enTemperatureProfileLine = 0,
        
        enHumidityProfileLine = 1,
    }
    
    /// <summary>
    /// Possible temperature stage state values.
    /// </summary>
    public enum enTemperatureStageState {
        
        /// <summary>
        /// Unknown is 0, so a default value is unknown, and Error (3) follows Off (2).
        /// </summary>
        enTemperatureStageUnknown = 0,
        
        enTemperatureStageOn = 1,
        
        enTemperatureStageOff = 2,
        
        enTemperatureStageError = 3,
    }
    
    /// <summary>
    /// Identifies the user data events.
    /// </summary>
    public enum enUserDataEvents {
        
        /// <summary>
        /// Starts at 1; 0 is no event.
        /// </summary>
        event_OnUserDataChanged = 1,
        
        event_OnUserDataInvalid = 2,
    }
    
    /// <summary>
    /// Vacuum auto flood modes.
    /// </summary>
    public enum enVacuumAutoFloodMode {
        
        /// <summary>
        /// None is 1, not 0, so a default value of this type is not a valid mode.
        /// </summary>
        enVacuumAutoFloodModeNone = 1,
        
        enVacuumAutoFloodModeAuto = 2,
        
        enVacuumAutoFloodModeCustom = 3,
    }
    
    /// <summary>
    /// Vacuum bake out modes.
    /// </summary>
    public enum enVacuumBakeOutMode {
        
        /// <summary>
        /// Values start at 1; 0 has no meaning here.
        /// </summary>
        enVacuumBakeOutModeAlways = 1,
        
        enVacuumBakeOutModeAutomatic = 2,
        
        enVacuumBakeOutModeNever = 3,
    }
    
    /// <summary>
    /// Identifies the vacuum compartment events.
    /// </summary>
    public enum enVacuumCompartmentEventIDs {
        
        /// <summary>
        /// The compartment state event is 1, the same number as event_VacuumOnStateChanged in the
        /// whole vacuum event set.
        /// </summary>
        event_VacuumCompartmentOnStateChanged = 1,
    }
    
    /// <summary>
    /// Possible vacuum compartment state values.
    /// </summary>
    public enum enVacuumCompartmentState {
        
        /// <summary>
        /// Unknown is 1 here, while enVacuumState uses 0 for unknown; the two state enums cannot be
        /// converted by a plain cast.
        /// </summary>
        enVacuumCompartmentStateUnknown = 1,
        
        enVacuumCompartmentStatePumping = 2,
        
        enVacuumCompartmentStatePumped = 3,
        
        enVacuumCompartmentStateVenting = 4,
        
        enVacuumCompartmentStateVented = 5,
        
        enVacuumCompartmentStateError = 6,
        
        /// <summary>
        /// Plasma cleaning and baking are separate states, so a check for "busy" has to list 2, 4,
        /// 7, 8 and 9 rather than test a range.
        /// </summary>
        enVacuumCompartmentStatePlasmaCleaning = 7,
        
        enVacuumCompartmentStateBaking = 8,
        
        /// <summary>
        /// A generic busy state for work that no other member covers.
        /// </summary>
        enVacuumCompartmentStateBusyUnknown = 9,
    }
    
    /// <summary>
    /// Vacuum compartment types.
    /// </summary>
    public enum enVacuumCompartmentType {
        
        /// <summary>
        /// Starts at 1; 0 is not a compartment type.
        /// </summary>
        enVacuumCompartmentTypeUnControllable = 1,
        
        enVacuumCompartmentTypeControllable = 2,
        
        enVacuumCompartmentTypeChamber = 3,
        
        enVacuumCompartmentTypeEsemChamber = 4,
    }
    
    /// <summary>
    /// Vacuum EBV request types.
    /// </summary>
    public enum enVacuumEBVRequestType {
        
        /// <summary>
        /// None is 0, so a default request means no valve change.
        /// </summary>
        enVacuumEBVRequestTypeNone = 0,
        
        enVacuumEBVRequestTypeOpenToESEM = 1,
        
        enVacuumEBVRequestTypeCloseToHiVac = 2,
    }
    
    /// <summary>
    /// Identifies the vacuum events.
    /// </summary>
    public enum enVacuumEventIDs {
        
        /// <summary>
        /// The only vacuum-wide event, numbered 1.
        /// </summary>
        event_VacuumOnStateChanged = 1,
    }
    
    /// <summary>
    /// Vacuum gas types.
    /// </summary>
    public enum enVacuumGasType {
        
        /// <summary>
        /// Unknown is 1 here, while enVacuumMode and enVacuumPLAType use 0 for unknown.
        /// </summary>
        enVacuumGasTypeUnknown = 1,
        
        enVacuumGasTypeAux = 2,
        
        enVacuumGasTypeWet = 3,
    }
    
    /// <summary>
    /// Vacuum modes.
    /// </summary>
    public enum enVacuumMode {
        
        /// <summary>
        /// Unknown is 0, so an unset mode reads as unknown.
        /// </summary>
        enVacuumModeUnknown = 0,
        
        enVacuumModeHigh = 1,
        
        enVacuumModeChargeNeutralization = 2,
        
        enVacuumModeEnvironmental = 3,
    }
    
    /// <summary>
    /// Vacuum PLA types.
    /// </summary>
    public enum enVacuumPLAType {
        
        /// <summary>
        /// Unknown 0 and NoAccessory 1 are distinct: 1 reports that no accessory is present.
        /// </summary>
        enVacuumPLATypeUnknown = 0,
        
        enVacuumPLATypeNoAccessory = 1,
        
        enVacuumPLATypeESDCone = 2,
        
        enVacuumPLATypeXRayCone = 3,
        
        enVacuumPLATypeGAD = 4,
        
        enVacuumPLATypeHotCone = 5,
        
        /// <summary>
        /// The numeric PLA types (300, 500, 1000, 800) are not in numeric order by enum value; 800
        /// is 9, after 1000 at 8.
        /// </summary>
        enVacuumPLAType300 = 6,
        
        enVacuumPLAType500 = 7,
        
        enVacuumPLAType1000 = 8,
        
        enVacuumPLAType800 = 9,
        
        enVacuumPLATypeCRD = 10,
        
        enVacuumPLATypeLVD = 11,
        
        /// <summary>
        /// The second CRD and GAD variants (12 and 14) are separate values from CRD (10) and GAD
        /// (4).
        /// </summary>
        enVacuumPLATypeCRD2 = 12,
        
        enVacuumPLATypeBSE = 13,
        
        enVacuumPLATypeGAD2 = 14,
    }
    
    /// <summary>
    /// Vacuum purge gas types.
    /// </summary>
    public enum enVacuumPurgeGasType {
        
        /// <summary>
        /// Starts at 1, with Unknown at 1 as in enVacuumGasType.
        /// </summary>
        enVacuumPurgeGasTypeUnknown = 1,
        
        enVacuumPurgeGasTypeAir = 2,
        
        enVacuumPurgeGasTypeAux = 3,
    }
    
    /// <summary>
    /// Possible vacuum state values.
    /// </summary>
    public enum enVacuumState {
        
        /// <summary>
        /// Error is 1 and Ready is 4, so the values carry no order of health.
        /// </summary>
        enVacuumUnknown = 0,
        
        enVacuumError = 1,
        
        enVacuumPumping = 2,
        
        enVacuumVenting = 3,
        
        enVacuumReady = 4,
        
        /// <summary>
        /// SystemVented (5) is a separate value from Venting (3), which is still in progress.
        /// </summary>
        enVacuumSystemVented = 5,
    }
}
