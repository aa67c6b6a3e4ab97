/*
 * Declares managed views of existing COM interfaces for a manipulator, a motion server and a move
 * error object, along with the IDispatch event interfaces that go with the first two, so .NET code
 * can call the native objects. The ComImport and Guid attributes bind each interface to a native
 * IID. The runtime turns each call into a COM call and converts a failing HRESULT into an
 * exception for every method not marked PreserveSig. The IUnknown interfaces are called by vtable
 * slot, so their member order is part of the contract, while the IDispatch ones are called by
 * DispId. On the motion server, Home and StartMotion write a motion id that the methods taking
 * aMotionId accept.
 */
namespace xTInternal {
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// IUnknown-based and flagged OLE-automation compatible, so each member is reached by its
    /// position in the native vtable. Inserting, removing or reordering members here makes calls
    /// land on the wrong native method without any type error.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("384A1F49-942D-47C7-84DC-31DB5BF7A3B4")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FOleAutomation)]
    public interface IMdlManipulator {
        
        /// <summary>
        /// Takes the typed axis-mask enum, while the Get...Axes queries below report their masks as
        /// plain int, so callers mixing the two need a cast. The return value maps to the native
        /// retval parameter, and the runtime checks the HRESULT.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        ManipulatorAxisState GetAxisState([InAttribute()] [ComAliasNameAttribute("xTInternal.enMdlManipulatorAxisMask")] enMdlManipulatorAxisMask axisMask);
        
        /// <summary>
        /// The marshaller copies the BSTR returned natively into a managed string and frees it, so
        /// the caller has nothing to release.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        string GetAxisStateName([InAttribute()] [ComAliasNameAttribute("xTInternal.enMdlManipulatorAxisMask")] enMdlManipulatorAxisMask axisMask);
        
        /// <summary>
        /// Each of these queries writes its result through an out parameter instead of a return
        /// value. A failing HRESULT surfaces as a COMException before the caller can read axisMask.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetPresentedAxes(out int axisMask);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetErrorAxes(out int axisMask);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetHomedAxes(out int axisMask);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetHomingAxes(out int axisMask);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetMovingAxes(out int axisMask);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetJoggingAxes(out int axisMask);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetIdleAxes(out int axisMask);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool IsRotationAxisPresented();
        
        /// <summary>
        /// StartHome, StartMove and StartJog return only an HRESULT, and none of them hands back an
        /// id, unlike Home and StartMotion on the motion server.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void StartHome([InAttribute()] [ComAliasNameAttribute("xTInternal.enMdlManipulatorAxisMask")] enMdlManipulatorAxisMask axisMask);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void StartMove([InAttribute()] _ManipulatorDescriptor motionDescriptor);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void StartJog([InAttribute()] _ManipulatorDescriptor motionDescriptor);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void StopMove();
        
        /// <summary>
        /// Returns the same descriptor type that StartMove and StartJog accept, so a value read
        /// here is type-compatible with those inputs.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        _ManipulatorDescriptor GetPosition();
        
        /// <summary>
        /// Fills both bounds through out parameters in a single round trip.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetPositionLimits(out _ManipulatorDescriptor minLimit, out _ManipulatorDescriptor maxLimit);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetMovePrecision([InAttribute()] ManipulatorPrecision aPrecision);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        ManipulatorPrecision GetMovePrecision();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Insert();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Retract();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        NeedleState GetNeedleState();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        string GetNeedleStateName();
        
        /// <summary>
        /// Three error queries: one for the needle, one for the axes selected by the enum mask, and
        /// one taking no arguments.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        ManipulatorErrors GetNeedleLastError();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        ManipulatorErrors GetAxisLastError([InAttribute()] [ComAliasNameAttribute("xTInternal.enMdlManipulatorAxisMask")] enMdlManipulatorAxisMask axisMask);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        ManipulatorErrors GetLastError();
    }
    
    /// <summary>
    /// Dispatch interface, so calls are routed through IDispatch::Invoke by DispId, and the DispId
    /// values, not the declaration order, must match the native definition. DefaultMember names
    /// EvManipulatorError, which carries DispId 0, the IDispatch value member.
    /// </summary>
    [ComImportAttribute()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("6C1A3823-AC76-46E3-9FA3-28A223C9F44A")]
    [DefaultMemberAttribute("EvManipulatorError")]
    public interface IMdlManipulatorEvents {
        
        /// <summary>
        /// PreserveSig keeps the native signature as declared, so no HRESULT is added or translated
        /// for these event methods. Each one receives an event id and one int of data.
        /// </summary>
        [DispId(0x00000000)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvManipulatorError(int nEventID, int nData);
        
        [DispId(0x00000003)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvManipulatorMotionCompleted(int nEventID, int nData);
        
        [DispId(0x00000004)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvManipulatorNeedleStateChanged(int nEventID, int nData);
        
        /// <summary>
        /// Declared last but carries DispId 2. Because dispatch is by id, moving it within the
        /// interface changes nothing, whereas changing the id would route events to the wrong
        /// method.
        /// </summary>
        [DispId(0x00000002)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvManipulatorAxesPositionChanged(int nEventID, int nData);
    }
    
    /// <summary>
    /// Another vtable interface bound by IID, so member order matters here as well. It returns
    /// strings both as LPWStr and as BSTR, which the marshaller frees with different allocators.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("2CFD2409-A93E-11D2-8CF7-006094BDCFF0")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMdlMotionServer {
        
        /// <summary>
        /// Homes the axes given by an int mask for a connection, then writes a motion id that the
        /// methods below taking aMotionId accept.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Home([InAttribute()] int aConnectionId, [InAttribute()] int aAxesMask, out int aMotionId);
        
        /// <summary>
        /// Works like Home but is driven by a descriptor. InitializeMotionDescriptor and
        /// GetMotionDescriptor produce descriptors of the same type that can be supplied here.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void StartMotion([InAttribute()] int aConnectionId, [InAttribute()] _MotionDescriptor tDescriptor, out int aMotionId);
        
        /// <summary>
        /// Needs both the connection id and the motion id from Home or StartMotion, plus a value
        /// from the StopMode enum.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void StopMotion([InAttribute()] int aConnectionId, [InAttribute()] int aMotionId, [InAttribute()] [ComAliasNameAttribute("xTInternal.StopMode")] StopMode aStopMode);
        
        /// <summary>
        /// Takes only a motion id and no connection id, unlike the methods that start, stop or
        /// change a motion.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetMotionState([InAttribute()] int aMotionId, [ComAliasNameAttribute("xTInternal.MotionState")] out MotionState aState);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetMotionInfo([InAttribute()] _MotionDescriptor tDescriptor, out _MotionInfo_T tMotionInfo);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void InitializeMotionDescriptor(out _MotionDescriptor tDescriptor);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetState(out _AxesState_T tState);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetPosition(out _AxesPosition_T tAxesPosition);
        
        /// <summary>
        /// Takes the same axes-position structure that GetPosition fills, so a structure read there
        /// can be passed back together with an int axes mask and the connection and motion ids.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetPosition([InAttribute()] int aConnectionId, [InAttribute()] int aMotionId, [InAttribute()] _AxesPosition_T tAxesPosition, [InAttribute()] int aAxesMask);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetVelocity(out _AxesVelocity_T tAxesVelocity);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetVelocity([InAttribute()] int aConnectionId, [InAttribute()] int aMotionId, [InAttribute()] _AxesVelocity_T tAxesVelocity, [InAttribute()] int aAxesMask);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Initialize();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetAxes(out _AxesSet_T tAxesSet);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Recover();
        
        /// <summary>
        /// The description arrives as an LPWStr out parameter. The marshaller copies it and frees
        /// the native buffer with CoTaskMemFree, so switching this MarshalAs to BStr would free it
        /// with the wrong allocator.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetErrorDescription([InAttribute()] int lErrorId, [MarshalAsAttribute(UnmanagedType.LPWStr)] out string strErrorDescription);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetErrorNumber([InAttribute()] int lErrorId, out short iErrorNumber);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetMotionDescriptor([InAttribute()] int aMotionId, out _MotionDescriptor tDescriptor);
        
        /// <summary>
        /// Takes a motion id and an int timeout, and a failing HRESULT from the native wait is
        /// raised as an exception.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void WaitForCompletion([InAttribute()] int aMotionId, [InAttribute()] int lTimeOut);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetServerState([ComAliasNameAttribute("xTInternal.MotionServerState")] out MotionServerState aState);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetHiResIndex(out int plHiResIndex);
        
        /// <summary>
        /// Returns the stage identity twice in one call, once as an int and once as an LPWStr
        /// string.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetStageId(out int plStageId, [MarshalAsAttribute(UnmanagedType.LPWStr)] out string pstrStageId);
        
        /// <summary>
        /// SetMoveWarning, ResetMoveWarning and GetMoveWarning share the move-warning naming, and
        /// the description is passed and returned as a BSTR.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetMoveWarning([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string warningDescription);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ResetMoveWarning();
        
        /// <summary>
        /// The flag is marshalled as one signed byte rather than bool, so callers test it
        /// numerically. The marshaller frees the BSTR description after copying it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetMoveWarning(out sbyte warningEnabled, [MarshalAsAttribute(UnmanagedType.BStr)] out string warningDescription);
    }
    
    /// <summary>
    /// Dispatch event interface with DispIds 1 through 13 in declaration order. Each method takes
    /// an event id and one int payload, declared as an error number for EvError and as a setting id
    /// for the two setting errors.
    /// </summary>
    [ComImportAttribute()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("2CFD240D-A93E-11D2-8CF7-006094BDCFF0")]
    public interface IMdlMotionServerEvents {
        
        [DispId(0x00000001)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvError(int nEventID, int nErrorNumber);
        
        [DispId(0x00000002)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvSettingReadError(int nEventID, int nSettingId);
        
        [DispId(0x00000003)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvSettingWriteError(int nEventID, int nSettingId);
        
        [DispId(0x00000004)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvServerStateChanged(int nEventID, int nData);
        
        [DispId(0x00000005)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvAxesStateChanged(int nEventID, int nData);
        
        [DispId(0x00000006)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvAxesPositionChanged(int nEventID, int nData);
        
        [DispId(0x00000007)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvAxesVelocityChanged(int nEventID, int nData);
        
        [DispId(0x00000008)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvMotionActive(int nEventID, int nData);
        
        [DispId(0x00000009)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvMotionCompleted(int nEventID, int nData);
        
        [DispId(0x0000000A)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvMotionError(int nEventID, int nData);
        
        [DispId(0x0000000B)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvConfigurationChanged(int nEventID, int nData);
        
        [DispId(0x0000000C)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvMoveWarningStateChanged(int nEventID, int nData);
        
        [DispId(0x0000000D)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvMotionRetryAttempted(int nEventID, int nData);
    }
    
    /// <summary>
    /// Vtable interface bound by IID and flagged OLE-automation compatible, so member order must
    /// match the native one.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("6F2B1EE2-BF85-11D4-A724-00C04F63C2B3")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FOleAutomation)]
    public interface IMdlMoveError {
        
        /// <summary>
        /// Both outputs are marshalled as UnmanagedType.Error, so each int holds an HRESULT value
        /// as the native side wrote it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetError([MarshalAsAttribute(UnmanagedType.Error)] out int phError, [MarshalAsAttribute(UnmanagedType.Error)] out int phCall);
        
        /// <summary>
        /// Returns two ints in one call, and they are not mapped to enums here.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetSeverity(out int plSeverity, out int plCategory);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetDescription([MarshalAsAttribute(UnmanagedType.LPWStr)] out string strError);
        
        /// <summary>
        /// The time comes split across two int outputs, and combining them is left to the caller.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetTime(out int plTimePart1, out int plTimePart2);
        
        /// <summary>
        /// The manipulator's Get...Axes queries use int, but this mask is uint. A mask with the top
        /// bit set therefore reads here as a large positive value, 0x80000000 = 2147483648, rather
        /// than a negative one.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetErrorAxes(out uint nAxesMask);
    }
}
