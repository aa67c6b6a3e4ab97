/*
 * Declares the managed shapes used to talk to native instrument components: enums whose numbers
 * must equal the native ones, sequentially laid-out structs with fixed packing, an imported COM
 * class for pattern parameters, and imported COM interfaces. No member here has a managed body.
 * Calls on the class and interfaces go through COM to the native object, and the marshaler copies
 * struct fields in declaration order. A thread provider receives an IAsynchronousCallInternal
 * object and returns a uint id of the type its stop method takes. The beam deceleration interface
 * pairs each setter with getters that return values through out parameters.
 */
namespace xTInternal {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Possible axis states.
    /// </summary>
    public enum AxisState {
        
        /// <summary>
        /// Zero is AS_ERROR, so a default or zero-initialized AxisState reads as an error rather
        /// than as ready. The numbers must match the native numbering, so members must not be
        /// renumbered.
        /// </summary>
        AS_ERROR = 0,
        
        AS_NOT_HOMED = 1,
        
        AS_UNAVAILABLE = 2,
        
        AS_READY = 3,
        
        AS_HOMING = 4,
        
        AS_MOVING = 5,
        
        AS_JOGGING = 6,
        
        AS_OVERHEATED = 7,
        
        AS_OPEN_LOOP = 8,
    }
    
    /// <summary>
    /// Axis types.
    /// </summary>
    public enum AxisType {
        
        /// <summary>
        /// Zero is AT_TRANSLATION, so an uninitialized AxisType reads as a translation axis.
        /// </summary>
        AT_TRANSLATION = 0,
        
        AT_ROTATION = 1,
    }
    
    /// <summary>
    /// Scan resolution of a data source.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
    public struct BhvDataSourceScanResolution {
        
        /// <summary>
        /// Three 4-byte ints under Pack = 4 give a 12-byte struct with offsets 0, 4 and 8. The
        /// field order is the native layout, so the fields must not be reordered.
        /// </summary>
        public int Width;
        
        public int Height;
        
        public int Depth;
    }
    
    /// <summary>
    /// Position and size of a graph parameter.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
    public struct BhvGraphParameterPosition {
        
        /// <summary>
        /// Four doubles under Pack = 8 sit at offsets 0, 8, 16 and 24, giving a 32-byte struct with
        /// no padding.
        /// </summary>
        public double x;
        
        public double y;
        
        public double Width;
        
        public double Height;
    }
    
    /// <summary>
    /// Events of a multi GIS injector.
    /// </summary>
    public enum BhvMultiGisInjectorEvent {
        
        /// <summary>
        /// Numbering starts at 1, so the default value 0 matches no member of this enum.
        /// </summary>
        BhvMultiGisInjectorEventStateChanged = 1,
        
        BhvMultiGisInjectorEventGasApplicationChanged = 2,
    }
    
    /// <summary>
    /// States of a multi GIS injector.
    /// </summary>
    public enum BhvMultiGisInjectorState {
        
        BhvMultiGisInjectorStateUnknown = 0,
        
        BhvMultiGisInjectorStateOffline = 1,
        
        BhvMultiGisInjectorStateHeating = 2,
        
        /// <summary>
        /// Each named state other than Unknown is a distinct bit (1, 2, 4, 8, 16, 32), which lets
        /// the negative mask members below be tested with a bitwise AND.
        /// </summary>
        BhvMultiGisInjectorStateClosed = 4,
        
        BhvMultiGisInjectorStatePreparing = 8,
        
        BhvMultiGisInjectorStateInject = 16,
        
        BhvMultiGisInjectorStatePurging = 32,
        
        /// <summary>
        /// In two's complement, -2 has every bit set except bit 0. So state &amp; MaskOnline is
        /// zero for Unknown (0) and Offline (1), and nonzero for Heating (2 &amp; -2 = 2) and every
        /// higher state.
        /// </summary>
        BhvMultiGisInjectorStateMaskOnline = -2,
        
        /// <summary>
        /// -8 clears bits 0 to 2. ANDing with it gives zero for Unknown, Offline, Heating and
        /// Closed (4 &amp; -8 = 0), and nonzero for Preparing, Inject and Purging (for example 16
        /// &amp; -8 = 16).
        /// </summary>
        BhvMultiGisInjectorStateMaskFlowing = -8,
    }
    
    /// <summary>
    /// Events of a multi GIS needle.
    /// </summary>
    public enum BhvMultiGisNeedleEvent {
        
        BhvMultiGisNeedleEventStateChanged = 1,
    }
    
    /// <summary>
    /// States of a multi GIS needle.
    /// </summary>
    public enum BhvMultiGisNeedleState {
        
        /// <summary>
        /// As with the injector states, each named state except Unknown is one bit, from Offline at
        /// 1 up to Venting at 32.
        /// </summary>
        BhvMultiGisNeedleStateUnknown = 0,
        
        BhvMultiGisNeedleStateOffline = 1,
        
        BhvMultiGisNeedleStateRetracted = 2,
        
        BhvMultiGisNeedleStateRetracting = 4,
        
        BhvMultiGisNeedleStateInserting = 8,
        
        BhvMultiGisNeedleStateInserted = 16,
        
        BhvMultiGisNeedleStateVenting = 32,
        
        /// <summary>
        /// -2 masks off only bit 0. So state &amp; MaskOnline is zero for Unknown and Offline, and
        /// nonzero for Retracted through Venting; for example, Inserting gives 8 &amp; -2 = 8.
        /// </summary>
        BhvMultiGisNeedleStateMaskOnline = -2,
    }
    
    /// <summary>
    /// Collection of pattern parameters.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInternal.IBhvPatternParametersEvents\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("C7676439-6822-49A8-891E-4A3686D82145")]
    public partial class BhvPatternParametersClass : IBhvPatternParameters, BhvPatternParameters, IBhvPatternParametersEvents_Event, System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 is the standard COM id for a collection's enumerator. The custom marshaler
        /// wraps the returned COM enumerator as an IEnumerator, so foreach over this class walks
        /// the native collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Declared extern with no managed body, so the runtime forwards the call to the COM
        /// object. The DispId must equal the one in the native type library, or late-bound callers
        /// reach the wrong member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        public virtual extern void StartTransaction();
        
        /// <summary>
        /// Has the same empty signature as StartTransaction and differs from it only by DispId, so
        /// swapping the two ids would swap which native method each name invokes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        public virtual extern void CommitTransaction();
    }
    
    /// <summary>
    /// Events of a retractable detector.
    /// </summary>
    public enum BhvRetractableDetectorEvents {
        
        /// <summary>
        /// The only event here is numbered 10. The value must match the id the native side raises,
        /// so it cannot be renumbered to follow on from other enums.
        /// </summary>
        event_BhvRetractableDetector_ConnectedChanged = 10,
    }
    
    /// <summary>
    /// Events of a retractable device.
    /// </summary>
    public enum BhvRetractableDeviceEvents {
        
        /// <summary>
        /// Numbering starts at 1 here, while enRetractableDeviceEventIDs starts at 0 for similarly
        /// named events. StateChanged is 1 here and 0 there, so a value from one enum cannot be
        /// cast to the other as-is.
        /// </summary>
        event_BhvRetractableDevice_StateChanged = 1,
        
        event_BhvRetractableDevice_InsertAllowedChanged = 2,
        
        event_BhvRetractableDevice_RetractAllowedChanged = 3,
        
        event_BhvRetractableDevice_StageAtInsertPositionChanged = 4,
    }
    
    /// <summary>
    /// Restriction that allows a single boolean value.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
    public struct BooleanRestrictionDescriptor {
        
        /// <summary>
        /// The nested struct is laid out inline first, and allowedValue follows it at the next
        /// 2-byte-aligned offset.
        /// </summary>
        public RestrictionDescriptor restriction;
        
        /// <summary>
        /// This is a 16-bit integer rather than bool, so the marshaler copies the raw value
        /// unchanged. Callers must write and test the native encoding themselves.
        /// </summary>
        public short allowedValue;
    }
    
    /// <summary>
    /// Direction of a circular axis movement.
    /// </summary>
    public enum CircularAxisMovementType {
        
        /// <summary>
        /// Zero is clockwise, so a default CircularAxisMovementType value selects clockwise
        /// movement.
        /// </summary>
        enClockwiseMovement = 0,
        
        enAnticlockwiseMovement = 1,
    }
    
    /// <summary>
    /// Contains the list of the supported device types.
    /// </summary>
    public enum DEVICE_Types {
        
        /// <summary>
        /// A temperature profile controller that performs no action.
        /// </summary>
        SimulatedController = 0,
        
        /// <summary>
        /// A JT temperature profile controller.
        /// </summary>
        JTHotStageController = 1,
        
        /// <summary>
        /// The Omega (ECS403-24A150) profile controller.
        /// </summary>
        OmegaColdStageController = 2,
        
        /// <summary>
        /// RENDARIO TempController A
        /// </summary>
        RENDARIOTempControllerA = 3,
        
        /// <summary>
        /// RENDARIO TempController B
        /// </summary>
        RENDARIOTempControllerB = 4,
        
        /// <summary>
        /// RENDARIO DeltaTempController
        /// </summary>
        RENDARIODeltaTempController = 5,
        
        /// <summary>
        /// RENDARIO PeltierController
        /// </summary>
        RENDARIOPeltierController = 6,
        
        /// <summary>
        /// RENDARIO Hotstage Controller
        /// </summary>
        RENDARIOHotstageController = 7,
    }
    
    /// <summary>
    /// Available requests
    /// </summary>
    public enum DEVICE_Info {
        
        /// <summary>
        /// Has Power Switch request.
        /// </summary>
        SupportedHWPowerSwitchGet = 0,
        
        /// <summary>
        /// Set Power Switch request.
        /// </summary>
        SupportedHWPowerSwitchSet = 1,
        
        /// <summary>
        /// Support manual request.
        /// </summary>
        SupportedHWManualModeGet = 2,
        
        /// <summary>
        /// Set manual request.
        /// </summary>
        SupportedHWManualModeSet = 3,
        
        /// <summary>
        /// Supports tri-state ramping request.
        /// </summary>
        SupportedHWTriStateRamp = 4,
        
        /// <summary>
        /// Get ramping request.
        /// </summary>
        SupportedHWRampGet = 5,
        
        /// <summary>
        /// Set ramping request.
        /// </summary>
        SupportedHWRampSet = 6,
        
        /// <summary>
        /// Get humidity percentage request.
        /// </summary>
        SupportedHWHumidityGet = 7,
        
        /// <summary>
        /// Set humidity percentage request.
        /// </summary>
        SupportedHWHumiditySet = 8,
        
        /// <summary>
        /// Get voltage request (in % of max).
        /// </summary>
        SupportedHWVoltageGet = 9,
        
        /// <summary>
        /// Set voltage request (in % of max).
        /// </summary>
        SupportedHWVoltageSet = 10,
        
        /// <summary>
        /// Get current request (in % of max).
        /// </summary>
        SupportedHWCurrentGet = 11,
        
        /// <summary>
        /// Set current request (in % of max).
        /// </summary>
        SupportedHWCurrentSet = 12,
        
        /// <summary>
        /// Get temperature request.
        /// </summary>
        SupportedHWTempGet = 13,
        
        /// <summary>
        /// Set temperature request.
        /// </summary>
        SupportedHWTempSet = 14,
        
        /// <summary>
        /// Get temperature status request.
        /// </summary>
        SupportedHWStatusGet = 15,
        
        /// <summary>
        /// Get temperature delta request.
        /// </summary>
        SupportedSWDeltaGet = 16,
        
        /// <summary>
        /// Set temperature delta request.
        /// </summary>
        SupportedSWDeltaSet = 17,
        
        /// <summary>
        /// Set sample bias request.
        /// </summary>
        SupportedHWSampleBias = 18,
        
        /// <summary>
        /// Set shield bias request.
        /// </summary>
        SupportedHWShieldBias = 19,
        
        /// <summary>
        /// Set constant power request.
        /// </summary>
        SupportedHWConstantPower = 20,
    }
    
    /// <summary>
    /// Describes a domain.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
    public struct DomainDescriptor {
        
        /// <summary>
        /// Under Pack = 8 in a 64-bit process, fieldMask sits at 0, runtimeID at 16 and
        /// numOfRestrictions at 56. The BSTR pointers sit at 8, 24, 32, 40 and 48, and the struct
        /// pads to 64 bytes. In a 32-bit process all eight fields are 4 bytes, so the struct packs
        /// to 32 bytes with no gaps.
        /// </summary>
        public uint fieldMask;
        
        /// <summary>
        /// Marshalled as a BSTR. Going in, the marshaler allocates a native BSTR from the managed
        /// string; coming out, it builds a new managed string from the BSTR. A null string passes
        /// as a null BSTR.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string Name;
        
        /// <summary>
        /// A plain int between two BSTR pointers, so in a 64-bit process it leaves 4 padding bytes
        /// before Owner.
        /// </summary>
        public int runtimeID;
        
        [MarshalAs(UnmanagedType.BStr)]
        public string Owner;
        
        [MarshalAs(UnmanagedType.BStr)]
        public string Type;
        
        [MarshalAs(UnmanagedType.BStr)]
        public string entityStateModel;
        
        [MarshalAs(UnmanagedType.BStr)]
        public string Description;
        
        /// <summary>
        /// Holds only a count. The struct has no field that holds the restrictions themselves.
        /// </summary>
        public int numOfRestrictions;
    }
    
    /// <summary>
    /// Events of the dynamic focus.
    /// </summary>
    public enum DynamicFocusEventIds {
        
        /// <summary>
        /// Ids start at 1, leaving 0 unnamed. A received id outside 1 and 2 still converts to this
        /// enum without error, so switch statements over it need a default branch.
        /// </summary>
        event_DynamicFocus_OnCanBeAppliedChanged = 1,
        
        event_DynamicFocus_IsOnChanged = 2,
    }
    
    /// <summary>
    /// Range normalization of an endless axis.
    /// </summary>
    public enum EndlessAxisRangeNormalizationType {
        
        /// <summary>
        /// No member is 0, so default(EndlessAxisRangeNormalizationType) is neither named
        /// normalization, and the value has to be set explicitly.
        /// </summary>
        enPositiveRangeNormalization = 1,
        
        enMinusPIPlusPIRangeNormalization = 2,
    }
    
    /// <summary>
    /// Peltier controller request flags.
    /// </summary>
    public enum RENDARIOPeltierRequests {
        
        /// <summary>
        /// Each request is a distinct bit, so requests combine with bitwise OR: On | Polarity is 1
        /// | 8 = 9. The enum has no [Flags] attribute, so such a combined value prints as 9 rather
        /// than as member names.
        /// </summary>
        RENDARIOPeltierRequests_On = 1,
        
        RENDARIOPeltierRequests_RampMode = 2,
        
        RENDARIOPeltierRequests_VoltageOutput = 4,
        
        RENDARIOPeltierRequests_Polarity = 8,
        
        RENDARIOPeltierRequests_DirectPower = 16,
    }
    
    /// <summary>
    /// Peltier controller status flags.
    /// </summary>
    public enum RendarioPeltierStatusInfo {
        
        /// <summary>
        /// Status bits are tested with bitwise AND. A status of 144 is Operational (16) plus
        /// BusyFlag (128), so status &amp; 16 and status &amp; 128 are both nonzero, while status
        /// &amp; 1 (ErrorFlag) is zero.
        /// </summary>
        RENDARIOPeltierSI_ErrorFlag = 1,
        
        RENDARIOPeltierSI_Spare = 2,
        
        RENDARIOPeltierSI_EventsEnabled = 4,
        
        RENDARIOPeltierSI_TestModeActive = 8,
        
        RENDARIOPeltierSI_Operational = 16,
        
        RENDARIOPeltierSI_ApplicationInitFailed = 32,
        
        RENDARIOPeltierSI_ResetFlag = 64,
        
        RENDARIOPeltierSI_BusyFlag = 128,
    }
    
    /// <summary>
    /// Internal side of an asynchronous call.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.GuidAttribute("7DBB064F-AD16-4339-80D1-D1C87938E9A1")]
    public interface IAsynchronousCallInternal {
        
        /// <summary>
        /// Members of this IUnknown-based interface occupy vtable slots in declaration order.
        /// Moving InternalRun after InternalAbort, or inserting a member before it, shifts the
        /// slots and calls the wrong native method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InternalRun();
        
        /// <summary>
        /// Takes no arguments and returns nothing. A failing HRESULT from the native object
        /// surfaces as an exception, because the signature does not preserve it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InternalAbort();
    }
    
    /// <summary>
    /// Provides threads for asynchronous calls.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("838562C5-9BAE-4FBE-8F36-FD9AED9A6CA2")]
    public interface IAsynchronousCallThreadProvider {
        
        /// <summary>
        /// The call object is passed as a COM interface pointer. The returned uint is the same type
        /// that StopThread takes as threadId, so a caller keeps it to stop that thread later.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint StartThread([In] [MarshalAs(UnmanagedType.Interface)] IAsynchronousCallInternal asyncCall);
        
        /// <summary>
        /// Takes a thread id of the uint type StartThread returns and an int timeout in
        /// milliseconds. Nothing is returned, so a failure reaches the caller only as an exception
        /// from the COM call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StopThread([In] uint threadId, [In] int abortTimeoutInMiliseconds);
    }
    
    /// <summary>
    /// Beam deceleration behavior.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.GuidAttribute("048EF633-C5FF-423C-9294-79D9CF493A0A")]
    public interface IBeamDeceleration_Behavior {
        
        /// <summary>
        /// Flags such as beamOn arrive as int rather than bool. Each On... method takes a single
        /// value with no call type, unlike the Set... methods below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnSetBeamOn([In] int beamOn);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnSetHVLimit([In] double HV_UHRLimit);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnSetLensMode([In] int LensMode);
        
        /// <summary>
        /// Setters take the value plus a Common.enCallType. Each has a NoDegauss twin with the
        /// identical signature, so the only thing a caller chooses between the two is which native
        /// method runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetLandingEnergy([In] double landingEnergy, [In] Common.enCallType CallType);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetLandingEnergyNoDegauss([In] double landingEnergy, [In] Common.enCallType CallType);
        
        /// <summary>
        /// Getters return through out parameters, which hold a value only after the COM call
        /// succeeds. The ActualValue variant has the same shape but is a separate native method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetLandingEnergy(out double landingEnergy);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetLandingEnergyActualValue(out double landingEnergy);
        
        /// <summary>
        /// Limits come back as two out doubles in min, max order, so swapping the arguments
        /// silently swaps the range.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetLandingEnergyLimits(out double minValue, out double maxValue);
        
        /// <summary>
        /// Controllability comes back as an int rather than a bool, as in the other IsControllable
        /// getters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetLandingEnergyIsControllable(out int IsControllable);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStageBias([In] double stageBias, [In] Common.enCallType CallType);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStageBiasNoDegauss([In] double stageBias, [In] Common.enCallType CallType);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetStageBias(out double stageBias);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetStageBiasActualValue(out double stageBias);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetStageBiasLimits(out double minValue, out double maxValue);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetStageBiasIsControllable(out int IsControllable);
        
        /// <summary>
        /// Acceleration voltage repeats the pattern of landing energy and stage bias: a setter with
        /// a call type, a NoDegauss setter, then value, actual value, limits and controllability
        /// getters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetAccelerationVoltage([In] double HV, [In] Common.enCallType CallType);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetAccelerationVoltageNoDegauss([In] double HV, [In] Common.enCallType CallType);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetAccelerationVoltage(out double HV);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetAccelerationVoltageActualValue(out double HV);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetAccelerationVoltageLimits(out double minValue, out double maxValue);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetAccelerationVoltageIsControllable(out int IsControllable);
        
        /// <summary>
        /// SetStageBiasMax takes no call type, unlike SetStageBias, and GetStageBiasMax returns the
        /// same int through an out parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStageBiasMax([In] int keepMax);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetStageBiasMax(out int keepMax);
        
        /// <summary>
        /// BD mode has a setter with a call type, a getter and a controllability getter, but no
        /// limits getter, since its value is an on/off int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetBDModeOn([In] int modeOn, [In] Common.enCallType CallType);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetBDModeOn(out int modeOn);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetBDModeIsControllable(out int IsControllable);
        
        /// <summary>
        /// Isolation mode is set without a call type, unlike SetBDModeOn.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetIsolationModeOn([In] int modeOn);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetIsolationModeOn(out int modeOn);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStageBiasIsolation([In] double Value);
        
        /// <summary>
        /// This is the last slot of the interface, so new members go after it to keep the earlier
        /// slots in place.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetStageBiasIsolationIsControllable(out int Controllable);
    }
}
