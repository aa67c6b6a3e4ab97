/*
 * Declares the managed view of a native COM component that reports temperature state-machine
 * changes and drives a wafer load lock with its diagnostic and simulation controls. The interfaces
 * have no managed bodies: the runtime builds the call stubs, finding each interface by its Guid.
 * IUnknown-based interfaces are called through vtable slots in declaration order, and the
 * IDispatch event interfaces are called by DispId. Callers obtain the load lock interfaces by
 * casting one COM object, which performs QueryInterface. The event interfaces are implemented by
 * managed sinks so that the native side can call back into them.
 */
namespace xTInternal
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing event interface for the temperature state machine, implemented by a managed sink
    /// rather than called by managed code. Because it derives from IDispatch, the native source
    /// calls each method by its DispId, so the DispIds must stay as declared, while moving
    /// declarations around has no effect. The Guid is the connection-point interface id that the
    /// source looks up.
    /// </summary>
    [ComImport, Guid("58E29AD8-D8D0-417C-99AD-DFDD2AD86DB7"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMdlTempStateMachineEvents
    {
        /// <summary>
        /// Every event carries the same two integers, an event id and a data value. PreserveSig
        /// keeps the declared void signature, so no hidden HRESULT is added or turned into
        /// exceptions. InternalCall with Runtime means the body is supplied by the interop layer.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void EvSMStateChanged(int nEventID, int nData);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void EvSMReceivedEvent(int nEventID, int nData);
        [PreserveSig, DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvSMProfileLineChanged(int nEventID, int nData);
        [DispId(4), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvSMProfileStepChanged(int nEventID, int nData);
        [DispId(5), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvSMActiveDeviceChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6), PreserveSig]
        void EvSMActualTempChanged(int nEventID, int nData);
        [DispId(7), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvSMTargetTempChanged(int nEventID, int nData);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void EvSMMeasuredTempChanged(int nEventID, int nData);
        [PreserveSig, DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvSMActualRampChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10), PreserveSig]
        void EvSMTargetRampChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(11)]
        void EvSMMeasuredRampChanged(int nEventID, int nData);
        [DispId(12), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvSMActualDeltaChanged(int nEventID, int nData);
        [DispId(13), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvSMTargetDeltaChanged(int nEventID, int nData);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        void EvSMMeasuredDeltaChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(15)]
        void EvSMActualHumidityChanged(int nEventID, int nData);
        /// <summary>
        /// DispIds continue without gaps: 0x10 is 16 and follows the 15 above, and the numbering
        /// runs up to 0x1a, which is 26, giving 26 distinct ids for the 26 methods.
        /// </summary>
        [PreserveSig, DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvSMTargetHumidityChanged(int nEventID, int nData);
        [PreserveSig, DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvSMMeasuredHumidityChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x12)]
        void EvSMControllerEnabledChanged(int nEventID, int nData);
        [DispId(0x13), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvSMRemainingTimeChanged(int nEventID, int nData);
        /// <summary>
        /// Written in decimal, this DispId 20 is the same value as 0x14 and fills the gap between
        /// 0x13 and 0x15.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20), PreserveSig]
        void EvSMStatusChanged(int nEventID, int nData);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void EvSMDeviceOnChanged(int nEventID, int nData);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x16)]
        void EvSMValidProfileLinesCountChanged(int nEventID, int nData);
        /// <summary>
        /// Has no SM prefix but belongs to the same dispinterface. Its DispId 0x17, which is 23, is
        /// what the source uses to reach it.
        /// </summary>
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void EvDeviceStatusChanged(int nEventID, int nData);
        [DispId(0x18), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvSMActualConstantPowerChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x19)]
        void EvSMTargetConstantPowerChanged(int nEventID, int nData);
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void EvSMMeasuredConstantPowerChanged(int nEventID, int nData);
    }
    /// <summary>
    /// One delegate type for each event method above, 26 in all, each with the same (nEventID,
    /// nData) signature, so a handler can be subscribed per event. ComVisible(false) leaves them
    /// out of anything exported to COM, because they are only used on the managed side.
    /// </summary>
    [ComVisible(false)]
    public delegate void IMdlTempStateMachineEvents_EvDeviceStatusChangedEventHandler(int nEventID, int nData);
    [ComVisible(false)]
    public delegate void IMdlTempStateMachineEvents_EvSMActiveDeviceChangedEventHandler(int nEventID, int nData);
    [ComVisible(false)]
    public delegate void IMdlTempStateMachineEvents_EvSMActualConstantPowerChangedEventHandler(int nEventID, int nData);
    [ComVisible(false)]
    public delegate void IMdlTempStateMachineEvents_EvSMActualDeltaChangedEventHandler(int nEventID, int nData);
    [ComVisible(false)]
    public delegate void IMdlTempStateMachineEvents_EvSMActualHumidityChangedEventHandler(int nEventID, int nData);
    [ComVisible(false)]
    public delegate void IMdlTempStateMachineEvents_EvSMActualRampChangedEventHandler(int nEventID, int nData);
    [ComVisible(false)]
    public delegate void IMdlTempStateMachineEvents_EvSMActualTempChangedEventHandler(int nEventID, int nData);
    [ComVisible(false)]
    public delegate void IMdlTempStateMachineEvents_EvSMControllerEnabledChangedEventHandler(int nEventID, int nData);
    [ComVisible(false)]
    public delegate void IMdlTempStateMachineEvents_EvSMDeviceOnChangedEventHandler(int nEventID, int nData);
    [ComVisible(false)]
    public delegate void IMdlTempStateMachineEvents_EvSMMeasuredConstantPowerChangedEventHandler(int nEventID, int nData);
    [ComVisible(false)]
    public delegate void IMdlTempStateMachineEvents_EvSMMeasuredDeltaChangedEventHandler(int nEventID, int nData);
    [ComVisible(false)]
    public delegate void IMdlTempStateMachineEvents_EvSMMeasuredHumidityChangedEventHandler(int nEventID, int nData);
    [ComVisible(false)]
    public delegate void IMdlTempStateMachineEvents_EvSMMeasuredRampChangedEventHandler(int nEventID, int nData);
    [ComVisible(false)]
    public delegate void IMdlTempStateMachineEvents_EvSMMeasuredTempChangedEventHandler(int nEventID, int nData);
    [ComVisible(false)]
    public delegate void IMdlTempStateMachineEvents_EvSMProfileLineChangedEventHandler(int nEventID, int nData);
    [ComVisible(false)]
    public delegate void IMdlTempStateMachineEvents_EvSMProfileStepChangedEventHandler(int nEventID, int nData);
    [ComVisible(false)]
    public delegate void IMdlTempStateMachineEvents_EvSMReceivedEventEventHandler(int nEventID, int nData);
    [ComVisible(false)]
    public delegate void IMdlTempStateMachineEvents_EvSMRemainingTimeChangedEventHandler(int nEventID, int nData);
    [ComVisible(false)]
    public delegate void IMdlTempStateMachineEvents_EvSMStateChangedEventHandler(int nEventID, int nData);
    [ComVisible(false)]
    public delegate void IMdlTempStateMachineEvents_EvSMStatusChangedEventHandler(int nEventID, int nData);
    [ComVisible(false)]
    public delegate void IMdlTempStateMachineEvents_EvSMTargetConstantPowerChangedEventHandler(int nEventID, int nData);
    [ComVisible(false)]
    public delegate void IMdlTempStateMachineEvents_EvSMTargetDeltaChangedEventHandler(int nEventID, int nData);
    [ComVisible(false)]
    public delegate void IMdlTempStateMachineEvents_EvSMTargetHumidityChangedEventHandler(int nEventID, int nData);
    [ComVisible(false)]
    public delegate void IMdlTempStateMachineEvents_EvSMTargetRampChangedEventHandler(int nEventID, int nData);
    [ComVisible(false)]
    public delegate void IMdlTempStateMachineEvents_EvSMTargetTempChangedEventHandler(int nEventID, int nData);
    [ComVisible(false)]
    public delegate void IMdlTempStateMachineEvents_EvSMValidProfileLinesCountChangedEventHandler(int nEventID, int nData);

    /// <summary>
    /// IUnknown-based interface for the automatic trace selection and the predefined trace
    /// definitions. Calls go through vtable slots in declaration order, so the three methods must
    /// stay in this order to match the native layout.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("342342A7-53C6-4AAC-9259-C1862BED19A7")]
    public interface IMdlTraceSettings
    {
        /// <summary>
        /// The selection id is marshalled as a null-terminated UTF-16 pointer that is valid only
        /// for the duration of the call. A failing HRESULT from the native method surfaces as an
        /// exception, because PreserveSig is not set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetAutoTraceSelection([In, MarshalAs(UnmanagedType.LPWStr)] string selectionId);
        /// <summary>
        /// Reads back the selection id. The marshaller converts the native UTF-16 buffer into a
        /// managed string and frees the native buffer with the COM task allocator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetAutoTraceSelection([MarshalAs(UnmanagedType.LPWStr)] out string pSelectionId);
        /// <summary>
        /// The result arrives as a VARIANT (UnmanagedType.Struct on object) and is unpacked into
        /// whatever managed type the variant holds, for example an array or a boxed value, so
        /// callers must test its type before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPredefinedTraceDefinitions([MarshalAs(UnmanagedType.Struct)] out object predefinedTraceDefinitions);
    }

    /// <summary>
    /// Main load lock control interface. FOleAutomation limits it to automation-compatible types,
    /// such as int and the enums used here, and the methods occupy vtable slots in this order.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("86E5657B-32E4-4A51-AA74-45B775EA1973"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMdlWaferLoadLock
    {
        /// <summary>
        /// Methods declared with an int return value map to a native method whose HRESULT is hidden
        /// and whose last out parameter becomes the returned value. A failing HRESULT throws
        /// instead of returning.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetLLHWConfig();
        /// <summary>
        /// Arm and clamp each have a command setter paired with a state getter that uses its own
        /// enum, so issuing a command and reading the resulting state are separate calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RunArmCommand([In] enMdlWaferLoadLockArmCommand Command);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        enMdlWaferLoadLockArmState GetArmState();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RunClampCommand([In] enMdlWaferLoadLockClampCommand Command);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        enMdlWaferLoadLockClampState GetClampState();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetHolderType();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetCarrierOnArmPlaced();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetWaferPresent();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetWaferClamped();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetHolderState();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        enMdlWaferLoadLockSampleState GetSampleState();
        /// <summary>
        /// Holder state is written as a plain int, while sample state uses an enum, matching the
        /// types used by GetHolderState and GetSampleState.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetHolderState([In] int HState);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetSampleState([In] enMdlWaferLoadLockSampleState SState);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetHolderOption([In] enMdlWaferLoadLockHolderOption HOption);
        /// <summary>
        /// Unlike most getters here, the holder option is returned through an out parameter instead
        /// of the return value, which gives a different native signature for this slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetHolderOption(out enMdlWaferLoadLockHolderOption HOption);
        /// <summary>
        /// This getter and SetCLVMayClose below read and write the same int value through a get/set
        /// pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetCLVMayClose();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetCLVMayClose([In] int CLVMayCLose);
    }

    /// <summary>
    /// Separate diagnostic interface, obtained from the same object by casting, which performs
    /// QueryInterface with this Guid.
    /// </summary>
    [Guid("558A574A-D710-4D37-B206-A6D339609FA3"), TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMdlWaferLoadLockDiagnostic
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetCLVIsOpen();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetCableLoop();
        /// <summary>
        /// Passes four counters by reference, as pointers, in the fixed order load, unload, load
        /// failure, unload failure. Swapping arguments at a call site would update the wrong
        /// counter without any error.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void IncrementCycleCounters([In] ref int Load, [In] ref int UnLoad, [In] ref int LoadFail, [In] ref int UnLoadFail);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetArmAtStage();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetArmAtLL();
    }

    /// <summary>
    /// Event interface for the load lock, called by DispId like the temperature events. These
    /// methods take no arguments, so a sink learns only that something changed and must read the
    /// new value through the getters on the control or diagnostic interfaces.
    /// </summary>
    [Guid("E92A2D8F-1119-4264-9FF3-F244C7C57803"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IMdlWaferLoadLockEvents
    {
        /// <summary>
        /// The DispIds here run from 0x1b to 0x26, that is 27 to 38, with twelve distinct ids for
        /// the twelve events.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b)]
        void EvMdl_WaferLL_ArmStateChanged();
        [PreserveSig, DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvMdl_WaferLL_ClampStateChanged();
        [PreserveSig, DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvMdl_WaferLL_HolderTypeChanged();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(30), PreserveSig]
        void EvMdl_WaferLL_CarrierOnArmPlaced();
        [DispId(0x1f), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvMdl_WaferLL_WaferPresent();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x20)]
        void EvMdl_WaferLL_WaferClamped();
        [PreserveSig, DispId(0x21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvMdl_WaferLL_CLVMayClose();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x22), PreserveSig]
        void EvMdl_WaferLL_CLVIsOpen();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x23)]
        void EvMdl_WaferLL_CableLoop();
        /// <summary>
        /// Declared before ArmAtStage even though its DispId 0x26 (38) is the largest. For a
        /// dispinterface only the id counts, so this order has no effect on dispatch.
        /// </summary>
        [PreserveSig, DispId(0x26), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvMdl_WaferLL_HolderOptionChanged();
        [DispId(0x24), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvMdl_WaferLL_ArmAtStage();
        [PreserveSig, DispId(0x25), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvMdl_WaferLL_ArmAtLoadLock();
    }

    /// <summary>
    /// Simulation interface whose setters write the values that the load lock getters report, using
    /// the same enum or int type for each value, for example SetArmState takes the
    /// enMdlWaferLoadLockArmState that GetArmState returns.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("106CFDFA-67E0-428B-94A0-9DBE95A59686"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMdlWaferLoadLockSimulation
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetArmState([In] enMdlWaferLoadLockArmState State);
        /// <summary>
        /// Takes no arguments and affects only the next arm command issued through RunArmCommand.
        /// FailNextClampCommand below does the same for clamp commands.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FailNextArmCommand();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetClampState([In] enMdlWaferLoadLockClampState State);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FailNextClampCommand();
        /// <summary>
        /// Holder type, carrier placement, wafer clamped and wafer present are set as plain ints,
        /// mirroring the int getters on IMdlWaferLoadLock.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetHolderType([In] int HType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetCarrierOnArmPlaced([In] int present);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetWaferClamped([In] int WClamped);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetWaferPresent([In] int WPresent);
        /// <summary>
        /// Holder and wafer simulation share the enMdlWaferLoadLockSimState enum, while clamp
        /// support for the simulated holder is a separate int setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetHolderSim([In] enMdlWaferLoadLockSimState SimHolder);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetWaferSim([In] enMdlWaferLoadLockSimState SimWafer);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetHolderSimSupportsClamp([In] int SimHolderSupportsClamp);
        /// <summary>
        /// These last four setters supply the values read through GetArmAtStage, GetArmAtLL,
        /// GetCLVIsOpen and GetCableLoop on the diagnostic interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetArmAtStage([In] int ArmAtStage);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetArmAtLL([In] int ArmAtLL);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetCLVIsOpen([In] int CLVOpen);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetCableLoop([In] int CableLoopOk);
    }
}
