namespace xTInternal
{
	#region From BhvInterlaced.tli

	/// <summary>
	/// Enumerates the possible states of the interlaced pattern.
	/// </summary>
	#pragma warning disable 1591
	public enum tagBhvInterlacedPatternTargetState
	{
		/// <summary>
		/// Starting (0x2) sits between Paused and Started, so comparisons by number do not follow
		/// the run order.
		/// </summary>
		BhvInterlacedPatternTargetState_Stopped = 0x0,
		BhvInterlacedPatternTargetState_Paused = 0x1,
		BhvInterlacedPatternTargetState_Starting = 0x2,
		BhvInterlacedPatternTargetState_Started = 0x3,
	} //end tagBhvInterlacedPatternTargetState
	#pragma warning restore 1591
	#endregion //From BhvInterlaced.tli

	#region From FlexTransferRuleset.tli

	/// <summary>
	/// Lists the different parameters which transfer rulesets can have in their parameter lists.
	/// </summary>
	#pragma warning disable 1591
	public enum enTransferRulesetCommand
	{
		/// <summary>
		/// Values start at 1, so 0 is not a member. The sentinel enTransferRulesetCommandLast
		/// (0x16) is one past the last command, which gives a valid range of 1 to 0x15.
		/// </summary>
		enTransferRulesetCommand_Load = 0x1,
		enTransferRulesetCommand_Unload = 0x2,
		enTransferRulesetCommand_Clamp = 0x3,
		enTransferRulesetCommand_Unclamp = 0x4,
		enTransferRulesetCommand_Stop = 0x5,
		enTransferRulesetCommand_Determine = 0x6,
		enTransferRulesetCommand_Invalidate = 0x7,
		enTransferRulesetCommand_RecoverLoad = 0x8,
		enTransferRulesetCommand_RecoverUnload = 0x9,
		enTransferRulesetCommand_RecoverArm = 0xa,
		enTransferRulesetCommand_RecoverClamp = 0xb,
		enTransferRulesetCommand_StartServiceMode = 0xc,
		enTransferRulesetCommand_StopServiceMode = 0xd,
		enTransferRulesetCommand_EnableArm = 0xe,
		enTransferRulesetCommand_2ndToArmAtLL = 0xf,
		enTransferRulesetCommand_4thToArmAtLL = 0x10,
		enTransferRulesetCommand_ArmToLLRecover = 0x11,
		enTransferRulesetCommand_HandOffToArmAtLL = 0x12,
		enTransferRulesetCommand_RecoverSampleAndHolder = 0x13,
		enTransferRulesetCommand_PrepareCapsuleOpen = 0x14,
		enTransferRulesetCommand_PrepareCapsuleClose = 0x15,
		enTransferRulesetCommandLast = 0x16,
	} //end enTransferRulesetCommand


	/// <summary>
	/// Lists the various types of load locks.
	/// </summary>
	public enum enTransferRulesetLoadLockType
	{
		/// <summary>
		/// Starts at 1, and enTransferRulesetLoadLockTypeLast (0x3) is an exclusive upper bound,
		/// not a load-lock type.
		/// </summary>
		enTransferRulesetLoadLockType_SDB = 0x1,
		enTransferRulesetLoadLockType_Wafer = 0x2,
		enTransferRulesetLoadLockTypeLast = 0x3,
	} //end enTransferRulesetLoadLockType


	/// <summary>
	/// Lists possible sequence operations.
	/// </summary>
	public enum enTransferRulesetSequence
	{
		/// <summary>
		/// The sequence numbering departs from enTransferRulesetCommand after Unclamp. Stop and
		/// Invalidate have no sequence, so Determine is command 6 but sequence 5. Never cast a
		/// command to a sequence.
		/// </summary>
		enTransferRulesetSequence_Load = 0x1,
		enTransferRulesetSequence_Unload = 0x2,
		enTransferRulesetSequence_Clamp = 0x3,
		enTransferRulesetSequence_Unclamp = 0x4,
		enTransferRulesetSequence_Determine = 0x5,
		enTransferRulesetSequence_RecoverLoad = 0x6,
		enTransferRulesetSequence_RecoverUnload = 0x7,
		enTransferRulesetSequence_RecoverArm = 0x8,
		enTransferRulesetSequence_RecoverClamp = 0x9,
		enTransferRulesetSequence_EnableArm = 0xa,
		enTransferRulesetSequence_2ndToArmAtLL = 0xb,
		enTransferRulesetSequence_4thToArmAtLL = 0xc,
		enTransferRulesetSequence_ArmToLLRecover = 0xd,
		enTransferRulesetSequence_HandOffToArmAtLL = 0xe,
		enTransferRulesetSequence_RecoverSampleAndHolder = 0xf,
		enTransferRulesetSequence_PrepareCapsuleOpen = 0x10,
		enTransferRulesetSequence_PrepareCapsuleClose = 0x11,
		enTransferRulesetSequenceLast = 0x12,
	} //end enTransferRulesetSequence
	#pragma warning restore 1591
	#endregion //From FlexTransferRuleset.tli

	#region From Menus.tli

	/// <summary>
	/// Enumerates the wafer holder options.
	/// </summary>
	#pragma warning disable 1591
	public enum enTransferWaferHolderOption
	{
		/// <summary>
		/// The numbering here is one below enMdlWaferLoadLockHolderOption for the same meaning. For
		/// example, WaferRequiredClampIgnored is 1 here and 2 there, because that enum adds
		/// UnDefined at 0. Converting between the two needs an explicit offset or mapping, not a
		/// cast.
		/// </summary>
		enHolderSupportUnknown = 0x0,
		enWaferRequiredClampIgnored = 0x1,
		enWaferAndClampRequired = 0x2,
		enWaferIgnoredClampRequired = 0x3,
		enIgnoreWaferAndClamp = 0x4,
		enWaferAndClampOrNeither = 0x5,
	} //end enTransferWaferHolderOption


	/// <summary>
	/// Enumerates the sample present states 
	/// </summary>
	public enum enTransferWaferSamplePresent
	{
		/// <summary>
		/// Names and values do not line up with enMdlWaferLoadLockSampleState. For example,
		/// PresentClamped is 1 here but 2 there, so map explicitly instead of casting.
		/// </summary>
		enSamplePresenceUnknown = 0x0,
		enSamplePresentClamped = 0x1,
		enSamplePresentUnclamped = 0x2,
		enSampleTransparentClamped = 0x3,
	} //end enTransferWaferSamplePresent

#pragma warning restore 1591

	#endregion //From Menus.tli

	#region From Restriction.tli

	/// <summary>
	/// Lists the descriptor fields to search for using NarrowToRestrictionsByDescriptor().
	/// </summary>
#pragma warning disable 1591
	public enum enRestrictionDescriptorField
	{
		/// <summary>
		/// These are single bits, so fields can be combined with OR for one search. For example,
		/// Domain | Name gives 0x3, and all eight fields together give 0xFF. A new field needs the
		/// next free bit (0x100).
		/// </summary>
		enRestrictionDomain = 0x1,
		enRestrictionName = 0x2,
		enRestrictionRuntimeID = 0x4,
		enRestrictionOwner = 0x8,
		enRestrictionType = 0x10,
		enRestrictionDenialMotivation = 0x20,
		enRestrictionEnablingAction = 0x40,
		enRestrictionActivationStatus = 0x80,
	} //end enRestrictionDescriptorField


	/// <summary>
	/// Declares the events the framework can be subscribed to in RestrictionSystem
	/// </summary>
	public enum enRestrictionSystemEvent
	{
		event_RestrictionCreated = 0x1,
		event_RestrictionDestroyed = 0x2,
		event_RestrictionUpdated = 0x3,
		event_RestrictionActivated = 0x4,
		event_RestrictionDeactivated = 0x5,
	} //end enRestrictionSystemEvent


	/// <summary>
	/// Declares other return value ids.
	/// </summary>
	public enum enRestrictionSystemExtensionReturnValues
	{
		/// <summary>
		/// These are HRESULTs stored as signed ints. -0x7ffbfbd0 read as a 32-bit unsigned value is
		/// 0x100000000 - 0x7ffbfbd0 = 0x80040430. That is the failure bit, facility 4, code 0x430,
		/// and RANGENOTFOUND follows it at 0x431. Compare against the raw int, because these values
		/// are negative.
		/// </summary>
		E_RS_INCONSISTENTPOSITIONRANGE = -0x7ffbfbd0,
		E_RS_RANGENOTFOUND = -0x7ffbfbcf,
	} //end enRestrictionSystemExtensionReturnValues


	/// <summary>
	/// Declares the events the framework can be subscribed to in PositionExtension
	/// </summary>
	public enum enRestrictionSystemPositionExtensionEvent
	{
		event_PositionRangeCreated = 0x1,
		event_PositionRangeDestroyed = 0x2,
		event_PositionRangeUpdated = 0x3,
	} //end enRestrictionSystemPositionExtensionEvent


	/// <summary>
	/// Declares all possible return value ids.
	/// </summary>
	public enum enRestrictionSystemReturnValues
	{
		/// <summary>
		/// The same HRESULT encoding as the extension values. -0x7ffbfc00 is 0x80040400, and the
		/// codes run contiguously from 0x400 to 0x40B through LOCKEDBYDIFFERENTCLIENT. A new code
		/// must not collide with the extension block that starts at 0x430.
		/// </summary>
		E_RS_RESTRICTIONALREADYEXISTING = -0x7ffbfc00,
		E_RS_RESTRICTIONREJECTEDBYDOMAIN = -0x7ffbfbff,
		E_RS_RESTRICTIONWOULDCLASH = -0x7ffbfbfe,
		E_RS_OBJECTNOTFOUND = -0x7ffbfbfd,
		E_RS_RESTRICTIONNOTFOUND = -0x7ffbfbfc,
		E_RS_DOMAINNOTFOUND = -0x7ffbfbfb,
		E_RS_INDEXOUTOFRANGE = -0x7ffbfbfa,
		E_RS_CANNOTDESTROYCONFIGURATIONOBJECT = -0x7ffbfbf9,
		E_RS_INVALIDCREDENTIALS = -0x7ffbfbf8,
		E_RS_ACCESSDENIED = -0x7ffbfbf7,
		E_RS_RESTRICTIONTYPENOTSUPPORTEDBYDOMAIN = -0x7ffbfbf6,
		E_RS_LOCKEDBYDIFFERENTCLIENT = -0x7ffbfbf5,
	} //end enRestrictionSystemReturnValues
#pragma warning restore 1591

	#endregion //From Restriction.tli

	#region From Signals.tli

	/// <summary>
	/// Enumerates the signal events.
	/// </summary>
	#pragma warning disable 1591
	public enum enumFEICIEvents
	{
		/// <summary>
		/// Event ids start at 10, and the same numbers are reused by the image and object-list
		/// event enums. For example, 11 is a ControllableChanged event in all three. Which event is
		/// meant depends on the source that raised it.
		/// </summary>
		enRendarioCIValueChangedEvent = 10,
		enRendarioCIControllableChangedEvent = 11,
		enRendarioCILimitsChangedEvent = 12,
		enRendarioCISensitivityChangedEvent = 13,
		enRendarioCIStateStatusChangedEvent = 14,
		enRendarioCIListChangedEvent = 15,
	} //end enumFEICIEvents


	/// <summary>
	/// Enumerates the image events.
	/// </summary>
	public enum enumFEIIAEvents
	{
		enRendarioIAProgressEvent = 10,
		enRendarioIAControllableChangedEvent = 11,
		enRendarioIAExecutingChangedEvent = 12,
	} //end enumFEIIAEvents


	/// <summary>
	/// Enumerates the objectlist events.
	/// </summary>
	public enum enumRENDARIOObjectListEvents
	{
		enRendarioOLChangedEvent = 10,
		enRendarioOLControllableChangedEvent = 11,
	} //end enumRENDARIOObjectListEvents


	/// <summary>
	/// Enumerates the limit types.
	/// </summary>
	public enum enumRendarioCILimits
	{
		/// <summary>
		/// Starts at 1, so 0 means neither limit kind.
		/// </summary>
		enCIPhysicalLimits = 1,
		enCILogicalLimits = 2,
	} //end enumRendarioCILimits


	/// <summary>
	/// Enumerates the signal set styles.
	/// </summary>
	public enum enumRendarioCISetStyle
	{
		/// <summary>
		/// Each Selected style is its base style plus 3. For example, Synchronous 0 corresponds to
		/// SynchronousSelected 3. Synchronous is 0, so it is also the default of an unset field.
		/// </summary>
		enCISynchronous = 0,
		enCIAsynchronous = 1,
		enCIOnTrigger = 2,
		enCISynchronousSelected = 3,
		enCIAsynchronousSelected = 4,
		enCIOnTriggerSelected = 5,
	} //end enumRendarioCISetStyle


	/// <summary>
	/// Enumerates the signal state status.
	/// </summary>
	public enum enumRendarioCIStateStatus
	{
		/// <summary>
		/// Starts at 1, so a zeroed value is neither allowed nor not allowed.
		/// </summary>
		enCIAllowed = 1,
		enCINotAllowed = 2,
	} //end enumRendarioCIStateStatus


	/// <summary>
	/// Enumerates the possible getting styles.
	/// </summary>
	public enum enumRendarioCIValue
	{
		/// <summary>
		/// The values are distinct bits (1, 2, 4, 8), so several value kinds can be requested as a
		/// mask. For example, Actual | Target gives 3.
		/// </summary>
		enCIActualValue = 1,
		enCITargetValue = 2,
		enCIDefaultValue = 4,
		enCIMeasuredValue = 8,
	} //end enumRendarioCIValue
#pragma warning restore 1591

	#endregion //From Signals.tli

	#region From ControllerInterface.tlb

	#region enMdlWaferLoadLockClampState

	/// <summary>
	/// Returns the state of the Wafer Holder Holding clamps.
	/// </summary>
	public enum enMdlWaferLoadLockClampState
	{
		/// <summary>
		/// System is initializing. (Warning: This value is subject to change)
		/// </summary>
		enMdlWaferLoadLockClampState_Initializing = 0x0,
		/// <summary>
		/// Clamps are "open"
		/// </summary>
		enMdlWaferLoadLockClampState_Unclamped = 0x1,
		/// <summary>
		/// The clamps are closed.
		/// </summary>
		enMdlWaferLoadLockClampState_Clamped = 0x2,
		/// <summary>
		/// The system is in the process of Unclamped the clamps
		/// </summary>
		enMdlWaferLoadLockClampState_Unclamping = 0x3,
		/// <summary>
		/// The system is in the process of Clamping the clamps.
		/// </summary>
		enMdlWaferLoadLockClampState_Clamping = 0x4,
		/// <summary>
		/// An error was detected with the hardware, or there was a safety concern.
		/// No activity is allowed.
		/// </summary>
		enMdlWaferLoadLockClampState_HardwareError = 0x5,
		/// <summary>
		/// There is no support on the mechanics for a holder clamp, or the specific configuration has it disabled.
		/// No activity is allowed.
		/// </summary>
		enMdlWaferLoadLockClampState_Disabled = 0x6,
		/// <summary>
		/// The Lid Hardware is not installed or not available.
		/// No activity is allowed.
		/// </summary>
		enMdlWaferLoadLockClampState_NotPresent = 0x7,
	} //end enMdlWaferLoadLockClampState
	#endregion //enMdlWaferLoadLockClampState

	#region enMdlWaferLoadLockHWSupport

	/// <summary>
	/// The bitmask of the hardware support for a given configuration.
	/// </summary>
	public enum enMdlWaferLoadLockHWSupport
	{
		/// <summary>
		/// The hardware is unknown (i.e. not installed or not accessible)
		/// </summary>
		enMdlWaferLoadLockHWSupport_Unknown = 0x0,
		/// <summary>
		/// Lid can be manually opened or closed.
		/// </summary>
		enMdlWaferLoadLockHWSupport_ManualLid = 0x1,
		/// <summary>
		/// Supports at least hardware on load lock to close the lid, and limor wafer holder force open
		/// (note that there will be further restrictions beyond this - like 12 with holder reducer +fork)
		/// </summary>
		enMdlWaferLoadLockHWSupport_HolderClamp = 0x2,
		/// <summary>
		/// Supports hardware to release wafer clamps to pick up the wafer.
		/// </summary>
		enMdlWaferLoadLockHWSupport_WaferClampRelease = 0x4,
	} //end enMdlWaferLoadLockHWSupport
	#endregion //enMdlWaferLoadLockHWSupport

	#region enMdlWaferLoadLockHolderOption

	/// <summary>
	/// Takes a bitwise AND to express what configuration is in use.
	/// </summary>
	public enum enMdlWaferLoadLockHolderOption
	{
		/// <summary>
		/// It is undefined at the moment
		/// </summary>
		enMdlWaferLoadLockHolderOption_UnDefined = 0x0,
		/// <summary>
		/// The configuration is explicitly unknown.
		/// </summary>
		enMdlWaferLoadLockHolderOption_Unknown = 0x1,
		/// <summary>
		/// A wafer is required and clamps are optional
		/// </summary>
		enMdlWaferLoadLockHolderOption_WaferRequiredClampIgnored = 0x2,
		/// <summary>
		/// A wafer and clamps are required
		/// </summary>
		enMdlWaferLoadLockHolderOption_WaferAndClampRequired = 0x3,
		/// <summary>
		/// A wafer is ignored but holder clamps are required.
		/// </summary>
		enMdlWaferLoadLockHolderOption_WaferIgnoredClampRequired = 0x4,
		/// <summary>
		/// both the wafer and clamps are ignored - used for applications when support for 100mm wafers has finished
		/// </summary>
		enMdlWaferLoadLockHolderOption_IgnoreWaferAndClamp = 0x5,
		/// <summary>
		/// Wafer and holder clamps are both required if attempting to place a wafer, or if not attempting to load a wafer,
		/// then they must both be absent (or not available)
		/// </summary>
		enMdlWaferLoadLockHolderOption_WaferAndClampOrNeither = 0x6,
	} //end enMdlWaferLoadLockHolderOption
	#endregion //enMdlWaferLoadLockHolderOption

	#region enMdlWaferLoadLockHolderState

	/// <summary>
	/// The current state of the sample holder, missing holder, or if a holder is potentially damaged..
	/// </summary>
	public enum enMdlWaferLoadLockHolderState
	{
		/// <summary>
		/// From OnStage through Docked, each Fault state directly follows its base state. For
		/// example, OnArm is 0x3 and OnArmFault is 0x4. The touch-alarm states at 0xc and 0xd come
		/// after that pattern.
		/// </summary>
		enMdlWaferLoadLockHolderState_Unknown = 0x0,
		enMdlWaferLoadLockHolderState_OnStage = 0x1,
		enMdlWaferLoadLockHolderState_OnStageFault = 0x2,
		enMdlWaferLoadLockHolderState_OnArm = 0x3,
		enMdlWaferLoadLockHolderState_OnArmFault = 0x4,
		enMdlWaferLoadLockHolderState_OnArmAtLL = 0x5,
		enMdlWaferLoadLockHolderState_OnArmAtLLFault = 0x6,
		enMdlWaferLoadLockHolderState_OnArmAtStage = 0x7,
		enMdlWaferLoadLockHolderState_OnArmAtStageFault = 0x8,
		enMdlWaferLoadLockHolderState_Docked = 0x9,
		enMdlWaferLoadLockHolderState_DockedFault = 0xa,
		enMdlWaferLoadLockHolderState_RemovedFromLL = 0xb,
		enMdlWaferLoadLockHolderState_OnArmTouchAlarm = 0xc,
		enMdlWaferLoadLockHolderState_OnStageTouchAlarm = 0xd,
	} //end enMdlWaferLoadLockHolderState
	#endregion //enMdlWaferLoadLockHolderState

	#region enMdlWaferLoadLockSampleState

	/// <summary>
	/// The current state of the sample holder, missing holder, or if a holder is potentially damaged.
	/// </summary>
	public enum enMdlWaferLoadLockSampleState
	{
		enMdlWaferLoadLockSampleState_Unknown = 0x0,
		/// <summary>
		/// A wafer is present
		/// </summary>
		enMdlWaferLoadLockSampleState_Present = 0x1,
		/// <summary>
		/// The sample is clamped correctly
		/// </summary>
		enMdlWaferLoadLockSampleState_PresentClamped = 0x2,
		/// <summary>
		/// The wafer is presentand either the holder clamps are not clamped, or presumed not to be correctly clamped
		/// </summary>
		enMdlWaferLoadLockSampleState_PresentMisClamped = 0x3,
		/// <summary>
		/// A wafer is not present, but the holder is not restrained in a manner that indicates correct clampness
		/// </summary>
		enMdlWaferLoadLockSampleState_AbsentMisClamped = 0x4,
		/// <summary>
		/// A wafer is not present, but the holder is not restrained in a manner that indicates correct clampness
		/// </summary>
		enMdlWaferLoadLockSampleState_EmptyHolder = 0x5,
		/// <summary>
		/// A wafer is not present, but the holder is not restrained in a manner that indicates correct clampness
		/// </summary>
		enMdlWaferLoadLockSampleState_SampleLost = 0x6,
		/// <summary>
		/// The holder is clamped, and it is presumed that a wafer is in place
		/// </summary>
		enMdlWaferLoadLockSampleState_ClampedPresumedPresent = 0x7,
		/// <summary>
		/// Applicable when carriers have been allowed to be loaded for initial synchronization.
		/// </summary>
		enMdlWaferLoadLockSampleState_CarrierUnLoaded = 0x8,
		/// <summary>
		/// Not synchronized.
		/// </summary>
		enMdlWaferLoadLockSampleState_Uninitialized = 0x9,
	} //end enMdlWaferLoadLockSampleState
	#endregion //enMdlWaferLoadLockSampleState

	#region enMdlWaferLoadLockSimState

	public enum enMdlWaferLoadLockSimState
	{
		enMdlWaferLoadLockSimStateAbsent = 0x0,
		enMdlWaferLoadLockSimStatePresent = 0x1,
		enMdlWaferLoadLockSimStateRandomFault = 0x2,
	} //end enMdlWaferLoadLockSimState
	#endregion //enMdlWaferLoadLockSimState

	#region enMouseFocusState

	/// <summary>
	/// describes the current state of mouse focus procedure.
	/// The current state is stored in the mouse focus procedure status register.
	/// </summary>
	public enum enMouseFocusState
	{
		/// <summary>
		/// Mouse focus procedure is currently idle. This is the default state.
		/// The mouse focus may be aborted at any time by setting the focus status register
		/// to this state.
		/// If all mouse focus values are set to idle, the mouse will move no more.
		/// </summary>
		enMouseFocusStateIdle = 0,
		/// <summary>
		/// This is the starting state for the focus mouse procedure. After the mouse focus values
		/// are set to one target position, the mouse focus procedure must set
		/// the mouse focus status to this value.
		/// If the focus mouse procedure was ready to start, the mouse focus status value will be set
		/// to "enMouseFocusStateInProgress", otherwise to "enMouseFocusStateStop".
		/// </summary>
		enMouseFocusStateBegin = 1,
		/// <summary>
		/// This state the final state of the focus mouse procedure. After this state has been set the
		/// procedure needs no further attention.
		/// </summary>
		enMouseFocusStateEnd = 2,
		/// <summary>
		/// This state indicates that the focus mouse procedure is in progress, ie. it is using the
		/// Mouse object.
		/// All properties of the mouse object must be then considered readonly. It is especially not
		/// to change the properties of the Mouse object.
		/// The only possibility to stop mouse focus progress is to set the focus status property to be
		/// idle.
		/// </summary>
		enMouseFocusStateInProgress = 3,
	} //end enMouseFocusState
	#endregion //enMouseFocusState

	#region enOpticsNormalizationState

	/// <summary>
	/// describes the normalization state
	/// </summary>
	public enum enOpticsNormalizationState
	{
		/// <summary>
		/// the normalization isn't running
		/// </summary>
		enOpticsNormalizationStateIdle = 0,
		/// <summary>
		/// set the current opticsnormalization to "Check and prepare in progress", if the setter of the property doesn't allow to start the normalization
		/// the opticsnormalization state will be set to "Idle" again.
		/// </summary>
		enOpticsNormalizationStateCheckAndPrepare = 1,
		/// <summary>
		/// the opticsnormalization state will be set to "Waiting for prepare" by the getter of this property if a normalization is being prepared or it was been prepared
		/// </summary>
		enOpticsNormalizationStateWaitingForPrepare = 2,
		/// <summary>
		/// the normalization state will be set to  "Prepared" by the getter of this property if the optics normalization has been prepared
		/// </summary>
		enOpticsNormalizationStatePrepared = 3,
		/// <summary>
		/// to start the optics normalization set its state to "Execute in Progress" or to "Normalization in progress" after which the normalisation will be started
		/// if the state is set to "execute in progress" the object will set its state property to "normalization in progress" as soon as the xt-server takes over the value.
		/// </summary>
		enOpticsNormalizationStateExecute = 4,
		/// <summary>
		/// When the normalization state is set to   "Execute in Progress", then the XTBacked will wait for a trigger to start the optics normalization
		/// if the trigger occurred the EnOpticsNormalizationStare will hang on the states "Execute in Progress" and "Normalization in Progress"
		/// until the state "Normalization in Progress" has been taken over by the xt-server. Than the XTBackend will set its state to this state.
		/// If normalization is in progress the adapter to the patterngneration prevents writing to registers to the slices involved in the normalization process
		/// </summary>
		enOpticsNormalizationStateInProgress = 5,
		/// <summary>
		/// describes the normalization state
		/// </summary>
		enOpticsNormalizationStateAbort = 6,
	} //end enOpticsNormalizationState
	#endregion //enOpticsNormalizationState

	#region enPatternEngineGisState

	/// <summary>
	/// Gis states.
	/// </summary>
	public enum enPatternEngineGisState
	{
		/// <summary>
		/// Not specified.
		/// </summary>
		enPatternEngineGisStateNone = 0,
		/// <summary>
		/// Gis is off (heater is powered off).
		/// </summary>
		enPatternEngineGisStateOff = 1,
		/// <summary>
		/// Gis is heating up.
		/// </summary>
		enPatternEngineGisStatePreparing = 2,
		/// <summary>
		/// Gis is hot.
		/// </summary>
		enPatternEngineGisStateFlowing = 4,
	} //end enPatternEngineGisState
	#endregion //enPatternEngineGisState

	#region enStageBackOffTouchMove

	/// <summary>
	/// Stage back off touch move direction derived from current parameters.
	/// </summary>
	public enum enStageBackOffTouchMove
	{
		/// <summary>
		/// From 1st to 2nd position up.
		/// </summary>
		enStageBackOffTouchMove_12 = 0x1,
		/// <summary>
		/// From 2nd to 1st position down.
		/// </summary>
		enStageBackOffTouchMove_21 = 0x2,
		/// <summary>
		/// from 4th to 5th position up.
		/// </summary>
		enStageBackOffTouchMove_45 = 0x3,
		/// <summary>
		/// from 5th to 4th position down.
		/// </summary>
		enStageBackOffTouchMove_54 = 0x4,
		/// <summary>
		/// From 1st to LL position up.
		/// </summary>
		enStageBackOffTouchMove_ArmToLL1 = 0x5,
		/// <summary>
		/// From 5th to LL position down.
		/// </summary>
		enStageBackOffTouchMove_ArmToLL5 = 0x6,
		/// <summary>
		/// From LL to 1st position up.
		/// </summary>
		enStageBackOffTouchMove_ArmToStage1 = 0x7,
		/// <summary>
		/// From LL to 5th position up.
		/// </summary>
		enStageBackOffTouchMove_ArmToStage5 = 0x8,
		/// <summary>
		/// unresolved, or hard stop 1st or 5th touch move.
		/// </summary>
		enStageBackOffTouchMove_Other = 0x9,
		/// <summary>
		/// End
		/// </summary>
		enenStageBackOffTouchMoveLast = 0xa,
	} //end enStageBackOffTouchMove
	#endregion //enStageBackOffTouchMove

	#region enSyncPatterningState

	/// <summary>
	/// BeamPatterning is 0, so a default or zero-initialized value reads as patterning rather than
	/// not patterning.
	/// </summary>
	public enum enSyncPatterningState
	{
		/// <summary>
		/// the beam is patterning
		/// </summary>
		enBeamPatterning = 0x0,
		/// <summary>
		/// the beam is not patterning
		/// </summary>
		enBeamNotPatterning = 0x1,
	} //end enSyncPatterningState
	#endregion //enSyncPatterningState

	#region enTransferObjectId

	public enum enTransferObjectId
	{
		/// <summary>
		/// Zero is Unknown, so an unset id in a zeroed struct reads as unknown rather than as a
		/// real object.
		/// </summary>
		enTOUnknown = 0x0,
		enTO_CarrierOnArm = 0x1,
		enTO_CarrierOnStage = 0x2,
		enTO_DockingStation = 0x3,
		enTO_Arm = 0x4,
		enTO_Clamping = 0x5,
		enTO_StagePrepared = 0x6,
		enTO_StagePosition = 0x7,
		enTO_ChamberAccess = 0x8,
		enTO_FinishLoadAccess = 0x9,
		enTO_FinishUnloadAccess = 0xa,
		enTO_Lid = 0xb,
		enTO_StageTouchAlarm = 0xc,
		enTO_StageTouchControl = 0xd,
		enTO_SampleOnCarrier = 0xe,
		enTO_CarrierPersist = 0xf,
		enTO_CapsuleCover = 0x10,
		enTO_CapsuleOpenPrepared = 0x11,
		/// <summary>
		/// One past the highest id (0x11), so 0x12 gives the number of ids, including Unknown, for
		/// sizing lookups indexed by id. It is not an object itself.
		/// </summary>
		enTOLast = 0x12,
	} //end enTransferObjectId
	#endregion //enTransferObjectId

	#region enTransferObjectOrder

	public enum enTransferObjectOrder
	{
		enTO_Order_Unknown = 0x0,
		/// <summary>
		/// Orders are grouped in blocks per transfer object, and each block ends with a ...Last
		/// sentinel that is not a real order. For example, CarrierOnArm uses 0xa to 0xe, with Last
		/// at 0xf.
		/// </summary>
		enTO_CarrierOnArmOrder_FinishCarrierLoad = 0xa,
		enTO_CarrierOnArmOrder_FinishCarrierUnload = 0xb,
		enTO_CarrierOnArmOrder_FinishCarrierDetermine = 0xc,
		enTO_CarrierOnArmOrder_SimSetPresentState = 0xd,
		enTO_CarrierOnArmOrder_SimSetNotPresentState = 0xe,
		enTO_CarrierOnArmOrderLast = 0xf,
		enTO_CarrierOnStageOrder_DetermineState = 0x14,
		enTO_CarrierOnStageOrder_InvalidateState = 0x15,
		enTO_CarrierOnStageOrder_SetPresentState = 0x16,
		enTO_CarrierOnStageOrder_SetNotPresentState = 0x17,
		enTO_CarrierOnStageOrder_SimSetPresentState = 0x18,
		enTO_CarrierOnStageOrder_SimSetNotPresentState = 0x19,
		enTO_CarrierOnStageOrderLast = 0x1a,
		enTO_DockingStationOrder_DetermineState = 0x1e,
		enTO_DockingStationOrder_InvalidateState = 0x1f,
		enTO_DockingStationOrder_SetPresentState = 0x20,
		enTO_DockingStationOrder_SetNotPresentState = 0x21,
		enTO_DockingStationOrderLast = 0x22,
		enTO_ArmOrder_GoToHome = 0x28,
		enTO_ArmOrder_GoToEnd = 0x29,
		enTO_ArmOrder_Stop = 0x2a,
		enTO_ArmOrder_Recover = 0x2b,
		enTO_ArmOrder_LockAtHome = 0x2c,
		enTO_ArmOrder_UnlockAtHome = 0x2d,
		enTO_ArmOrder_Disable = 0x2e,
		enTO_ArmOrder_Enable = 0x2f,
		enTO_ArmOrderLast = 0x30,
		enTO_ClampingOrder_Clamp = 0x32,
		enTO_ClampingOrder_Unclamp = 0x33,
		enTO_ClampingOrder_Stop = 0x34,
		enTO_ClampingOrder_Recover = 0x35,
		enTO_ClampingOrder_Disable = 0x36,
		enTO_ClampingOrder_Enable = 0x37,
		enTO_ClampingOrderLast = 0x38,
		enTO_StagePreparedOrder_PrepareStage = 0x3c,
		enTO_StagePreparedOrder_FreeStage = 0x3d,
		enTO_StagePreparedOrderLast = 0x3e,
		enTO_StagePositionOrder_GoTo1stSDR = 0x46,
		enTO_StagePositionOrder_GoTo2ndSD = 0x47,
		enTO_StagePositionOrder_GoTo3rdSE = 0x48,
		enTO_StagePositionOrder_GoTo4thSH = 0x49,
		enTO_StagePositionOrder_GoTo5thAS = 0x4a,
		enTO_StagePositionOrder_GoToDockingSensor = 0x4b,
		enTO_StagePositionOrder_GoToCarrierSensor = 0x4c,
		enTO_StagePositionOrder_Stop = 0x4d,
		enTO_StagePositionOrder_GoToAfterLoad = 0x4e,
		enTO_StagePositionOrder_GoToAfterDetermine = 0x4f,
		enTO_StagePositionOrderLast = 0x50,
		enTO_ChamberAccessOrder_Prepare = 0x55,
		enTO_ChamberAccessOrderLast = 0x56,
		enTO_FinishLoadAccessOrder_Finish = 0x5a,
		enTO_FinishLoadAccessOrderLast = 0x5b,
		enTO_FinishUnloadAccessOrder_Finish = 0x64,
		enTO_FinishUnloadAccessOrderLast = 0x65,
		/// <summary>
		/// Dummy order, because of enableTouchAlarmControl().
		/// </summary>
		enTO_StageTouchAlarmOrder_AcknowledgeAlarm = 0x78,
		/// <summary>
		/// Each back-off order is 0x78 plus the matching enStageBackOffTouchMove value. For
		/// example, _12 (0x1) becomes 0x79, and Other (0x9) becomes 0x81. If either enum changes,
		/// the two must stay in step, or the mapping by addition breaks.
		/// </summary>
		enTO_StageTouchAlarmOrder_BackOffTouchMove_12 = 0x79,
		enTO_StageTouchAlarmOrder_BackOffTouchMove_21 = 0x7a,
		enTO_StageTouchAlarmOrder_BackOffTouchMove_45 = 0x7b,
		enTO_StageTouchAlarmOrder_BackOffTouchMove_54 = 0x7c,
		enTO_StageTouchAlarmOrder_BackOffTouchMove_ArmToLL1 = 0x7d,
		enTO_StageTouchAlarmOrder_BackOffTouchMove_ArmToLL5 = 0x7e,
		enTO_StageTouchAlarmOrder_BackOffTouchMove_ArmToStage1 = 0x7f,
		enTO_StageTouchAlarmOrder_BackOffTouchMove_ArmToStage5 = 0x80,
		enTO_StageTouchAlarmOrder_BackOffTouchMove_Other = 0x81,
		enTO_StageTouchAlarmOrderLast = 0x82,
		/// <summary>
		/// This value equals enTO_StageTouchAlarmOrderLast (0x82). Both names share one number, so
		/// Enum.ToString and switch labels cannot tell them apart. Decide by the paired eTOId
		/// instead.
		/// </summary>
		enTO_StageTouchControlOrder_Enable = 0x82,
		enTO_StageTouchControlOrder_Disable = 0x83,
		enTO_StageTouchControlOrder_SetDefault = 0x84,
		enTO_StageTouchControlOrderLast = 0x85,
		enTO_SampleOnCarrierOrder_FinishArmToHome = 0x8c,
		enTO_SampleOnCarrierOrder_UnloadArmToHome = 0x8d,
		enTO_SampleOnCarrierOrder_Unclamp = 0x8e,
		enTO_SampleOnCarrierOrder_SetDefault = 0x8f,
		enTO_SampleOnCarrierOrder_ArmToStage = 0x90,
		enTO_SampleOnCarrierOrder_InitializeLoaded = 0x91,
		enTO_SampleOnCarrierOrder_Resynchronize = 0x92,
		enTO_SampleOnCarrierOrderLast = 0x93,
		enTO_CarrierPersistOrder_SetUnknown = 0x96,
		enTO_CarrierPersistOrder_OnArmAtStageClampsForcedOpen = 0x97,
		enTO_CarrierPersistOrder_OnArmAtStageClampsClosed = 0x98,
		enTO_CarrierPersistOrder_OnArmAtLLUnclamped = 0x99,
		enTO_CarrierPersistOrder_OnStageClampsForcedOpen = 0x9a,
		enTO_CarrierPersistOrder_OnStageClampsClosed = 0x9b,
		enTO_CarrierPersistOrder_Lost = 0x9c,
		enTO_CarrierPersistOrder_RemovedFromLL = 0x9d,
		enTO_CarrierPersistOrder_OnArmInTransit = 0x9e,
		enTO_CarrierPersistOrder_AtStageHandoff = 0x9f,
		enTO_CarrierPersistOrder_RecoverArm = 0xa0,
		enTO_CarrierPersistOrder_InitializeLoaded = 0xa1,
		enTO_CarrierPersistOrder_Resynchronize = 0xa2,
		enTO_CarrierPersistOrderLast = 0xa3,
		/// <summary>
		/// The values 0xa0 to 0xa2 are also used by CarrierPersist RecoverArm, InitializeLoaded and
		/// Resynchronize. An order number here is only meaningful together with the transfer object
		/// id it is sent with.
		/// </summary>
		enTO_CapsuleOpenPreparedOrder_Prepare = 0xa0,
		enTO_CapsuleOpenPreparedOrder_Abort = 0xa1,
		enTO_CapsuleOpenPreparedOrderLast = 0xa2,
	} //end enTransferObjectOrder
	#endregion //enTransferObjectOrder

	#region enTransferObjectState

	public enum enTransferObjectState
	{
		/// <summary>
		/// States use per-object blocks like the orders, each ending in a ...Last sentinel. Each
		/// block reserves its own Unknown value, so the position of a state within its block can
		/// differ from the related order.
		/// </summary>
		enTO_State_Unknown = 0x0,
		enTO_CarrierOnArmState_Unknown = 0xa,
		enTO_CarrierOnArmState_Present = 0xb,
		enTO_CarrierOnArmState_NotPresent = 0xc,
		enTO_CarrierOnArmState_Fault = 0xd,
		enTO_CarrierOnArmState_IllegalValue = 0xe,
		enTO_CarrierOnArmStateLast = 0xf,
		enTO_CarrierOnStageState_Unknown = 0x14,
		enTO_CarrierOnStageState_Present = 0x15,
		enTO_CarrierOnStageState_NotPresent = 0x16,
		enTO_CarrierOnStageState_Undiscovered = 0x17,
		enTO_CarrierOnStageStateLast = 0x18,
		enTO_DockingStationState_Unknown = 0x1e,
		enTO_DockingStationState_Present = 0x1f,
		enTO_DockingStationState_NotPresent = 0x20,
		enTO_DockingStationState_Undiscovered = 0x21,
		enTO_DockingStationStateLast = 0x22,
		enTO_ArmState_Unknown = 0x28,
		enTO_ArmState_AtHome = 0x29,
		enTO_ArmState_AtEnd = 0x2a,
		enTO_ArmState_MovingToHome = 0x2b,
		enTO_ArmState_MovingToEnd = 0x2c,
		enTO_ArmState_Error = 0x2d,
		enTO_ArmState_RecoveringToHome = 0x2e,
		enTO_ArmState_Disabled = 0x2f,
		enTO_ArmState_LockedAtHome = 0x30,
		enTO_ArmStateLast = 0x31,
		enTO_ClampingState_Unknown = 0x32,
		enTO_ClampingState_Clamped = 0x33,
		enTO_ClampingState_Unclamped = 0x34,
		enTO_ClampingState_MovingToClamp = 0x35,
		enTO_ClampingState_MovingToUnclamp = 0x36,
		enTO_ClampingState_Error = 0x37,
		enTO_ClampingState_RecoveringToUnclamp = 0x38,
		enTO_ClampingState_NotPresent = 0x39,
		enTO_ClampingStateLast = 0x3a,
		enTO_StagePreparedState_Unknown = 0x3c,
		enTO_StagePreparedState_Prepared = 0x3d,
		enTO_StagePreparedState_Preparing = 0x3e,
		enTO_StagePreparedState_NotPrepared = 0x3f,
		enTO_StagePreparedStateLast = 0x40,
		/// <summary>
		/// The StagePosition states sit one above their orders because the block starts with
		/// Unknown. For example, GoTo1stSDR is 0x46 while At1stSDR is 0x47. Do not convert an order
		/// to its target state by casting the number.
		/// </summary>
		enTO_StagePositionState_Unknown = 0x46,
		enTO_StagePositionState_At1stSDR = 0x47,
		enTO_StagePositionState_At2ndSD = 0x48,
		enTO_StagePositionState_At3rdSE = 0x49,
		enTO_StagePositionState_At4thSH = 0x4a,
		enTO_StagePositionState_At5thAS = 0x4b,
		enTO_StagePositionState_AtDockingSensor = 0x4c,
		enTO_StagePositionState_AtCarrierSensor = 0x4d,
		enTO_StagePositionState_Other = 0x4e,
		enTO_StagePositionState_Moving = 0x4f,
		enTO_StagePositionState_MidHandOffFault = 0x50,
		enTO_StagePositionState_Mid1stTo2ndFault = 0x51,
		enTO_StagePositionState_Mid4thTo5thFault = 0x52,
		enTO_StagePositionState_InHandOffNeighborhood = 0x53,
		enTO_StagePositionStateLast = 0x54,
		enTO_ChamberAccessState_Unknown = 0x55,
		enTO_ChamberAccessState_Forbidden = 0x56,
		enTO_ChamberAccessState_Preparing = 0x57,
		enTO_ChamberAccessState_Prepared = 0x58,
		enTO_ChamberAccessStateLast = 0x59,
		enTO_FinishLoadAccessState_Unknown = 0x5a,
		enTO_FinishLoadAccessState_NotFinished = 0x5b,
		enTO_FinishLoadAccessState_Finishing = 0x5c,
		enTO_FinishLoadAccessState_Finished = 0x5d,
		enTO_FinishLoadAccessStateLast = 0x5e,
		enTO_FinishUnloadAccessState_Unknown = 0x64,
		enTO_FinishUnloadAccessState_NotFinished = 0x65,
		enTO_FinishUnloadAccessState_Finishing = 0x66,
		enTO_FinishUnloadAccessState_Finished = 0x67,
		enTO_FinishUnloadAccessStateLast = 0x68,
		enTO_LidState_Unknown = 0x6e,
		enTO_LidState_Opened = 0x6f,
		enTO_LidState_Closed = 0x70,
		enTO_LidStateLast = 0x71,
		enTO_StageTouchAlarmState_Unknown = 0x78,
		enTO_StageTouchAlarmState_Absent = 0x79,
		enTO_StageTouchAlarmState_Detected = 0x7a,
		enTO_StageTouchAlarmStateLast = 0x7b,
		enTO_StageTouchControlState_Unknown = 0x82,
		enTO_StageTouchControlState_Enabled = 0x83,
		enTO_StageTouchControlState_Disabled = 0x84,
		enTO_StageTouchControlState_Default = 0x85,
		enTO_StageTouchControlStateLast = 0x86,
		enTO_SampleOnCarrier_Unknown = 0x8c,
		enTO_SampleOnCarrier_OK = 0x8d,
		enTO_SampleOnCarrier_Absent = 0x8e,
		enTO_SampleOnCarrier_SampleLost = 0x8f,
		enTO_SampleOnCarrier_PresentClampFault = 0x90,
		enTO_SampleOnCarrier_ClampFault = 0x91,
		enTO_SampleOnCarrier_PresentClampUnexpected = 0x92,
		enTO_SampleOnCarrier_Detected = 0x93,
		enTO_SampleOnCarrierLast = 0x94,
		enTO_CarrierPersist_Unknown = 0x96,
		enTO_CarrierPersist_RemovedFromLL = 0x97,
		enTO_CarrierPersist_OnArmAtLLUnclamped = 0x98,
		enTO_CarrierPersist_OnArmAtLLClamped = 0x99,
		enTO_CarrierPersist_OnArmInTransit = 0x9a,
		enTO_CarrierPersist_OnArmAtStageNoForce = 0x9b,
		enTO_CarrierPersist_OnArmAtStageClampsForcedOpen = 0x9c,
		enTO_CarrierPersist_Handoff = 0x9d,
		enTO_CarrierPersist_Lost = 0x9e,
		enTO_CarrierPersist_OnStageClampsClosed = 0x9f,
		enTO_CarrierPersist_OnStageClampsOpen = 0xa0,
		enTO_CarrierPersistLast = 0xa1,
		/// <summary>
		/// These values (0x8C to 0x8F) coincide with the SampleOnCarrier state block. Which state
		/// is meant depends on the eTOId that reported it.
		/// </summary>
		enTO_CapsuleCoverState_Unknown = 0x8C,
		enTO_CapsuleCoverState_Present = 0x8D,
		enTO_CapsuleCoverState_NotPresent = 0x8E,
		enTO_CapsuleCoverStateLast = 0x8F,
		/// <summary>
		/// These values (0x96 to 0x9A) coincide with the start of the CarrierPersist state block.
		/// Interpret them only against the accompanying eTOId.
		/// </summary>
		enTO_CapsuleOpenPreparedState_Unknown = 0x96,
		enTO_CapsuleOpenPreparedState_Prepared = 0x97,
		enTO_CapsuleOpenPreparedState_Preparing = 0x98,
		enTO_CapsuleOpenPreparedState_NotPrepared = 0x99,
		enTO_CapsuleOpenPreparedStateLast = 0x9A,
	} //end enTransferObjectState
	#endregion //enTransferObjectState

	#region iFakeInterface

	#pragma warning disable 1591
	/// <summary>
	/// For this ComImport interface, declaration order fixes the vtable slots. It derives from
	/// IUnknown, so the slots start at 3: Value is slot 3 and State is slot 4. Reordering or
	/// inserting methods shifts every later slot.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.GuidAttribute("B183C07A-0988-4B19-91A2-6B20B948A3BF")]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface iFakeInterface
	{
		void Value();
		void State();
	} //end iFakeInterface
	#pragma warning restore 1591
	#endregion //iFakeInterface

	#endregion //From ControllerInterface.tlb

	#region From Imaging.tlb

	#region tagHlfAlignments_Procedure_State

	public enum tagHlfAlignments_Procedure_State
	{
		HlfAlignments_Procedure_State_Idle = 0x0,
		HlfAlignments_Procedure_State_InProgress = 0x1,
		HlfAlignments_Procedure_State_Start = 0x2,
		HlfAlignments_Procedure_State_Next = 0x3,
		HlfAlignments_Procedure_State_Previous = 0x4,
		HlfAlignments_Procedure_State_Finish = 0x5,
		HlfAlignments_Procedure_State_Cancel = 0x6,
		/// <summary>
		/// Min and Max alias Idle (0x0) and Cancel (0x6), giving the inclusive range for
		/// validation. Adding a state after Cancel requires raising Max.
		/// </summary>
		HlfAlignments_Procedure_State_Min = 0x0,
		HlfAlignments_Procedure_State_Max = 0x6,
	} //end tagHlfAlignments_Procedure_State
	#endregion //tagHlfAlignments_Procedure_State

	#endregion //From Imaging.tlb

	#region From Extensions.tlb

	/// <summary>
	/// Command structure matching 'RestrictionTransferCameraSequenceItem'
	/// </summary>
	[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
	public struct tSequenceStepActionItem
	{
		/// <summary>
		/// The pair is laid out sequentially with 4-byte packing, and each enum field marshals as a
		/// 4-byte int, so the item is 8 bytes with the id first. Field order and enum underlying
		/// types must stay as they are, or the native side will read the order as the id.
		/// </summary>
		public enTransferObjectId eTOId;
		public enTransferObjectOrder eTOOrder;
	} //end tSequenceStepActionItem


	/// <summary>
	/// Structure of item of Sequence Step Condition
	/// </summary>
	[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
	public struct tSequenceStepConditionItem
	{
		/// <summary>
		/// Same 8-byte layout as the action item, with the id first and the state second. Decode
		/// eTOState only together with eTOId, because several state blocks share numeric values.
		/// </summary>
		public enTransferObjectId eTOId;
		public enTransferObjectState eTOState;
	} //end tSequenceStepConditionItem
	#endregion //From Extensions.tlb

}
