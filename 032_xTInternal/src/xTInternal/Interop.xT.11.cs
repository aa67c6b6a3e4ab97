using System;
using System.Runtime.InteropServices;

namespace xTInternal
{
    #pragma warning disable 1591
    
#if false // Left out: repeats of the IMdlGISArrayEvents handler delegates, built from IEventProviders.cs.
    /// <summary>The delegate to register event EvGISChanged.</summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IMdlGISArrayEvents_EvGISChangedEventHandler(int nEventID, int nData);
    
    /// <summary>The delegate to register event EvGISClosed.</summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IMdlGISArrayEvents_EvGISClosedEventHandler(int nEventID, int nData);
    
    /// <summary>The delegate to register event EvGISError.</summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IMdlGISArrayEvents_EvGISErrorEventHandler(int nEventID, int nData);
    
    /// <summary>The delegate to register event EvGISInserted.</summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IMdlGISArrayEvents_EvGISInsertedEventHandler(int nEventID, int nData);
    
    /// <summary>The delegate to register event EvGISOpened.</summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IMdlGISArrayEvents_EvGISOpenedEventHandler(int nEventID, int nData);
    
    /// <summary>The delegate to register event EvGISRetracted.</summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IMdlGISArrayEvents_EvGISRetractedEventHandler(int nEventID, int nData);
#endif
    
    /// <summary>
    /// Early-bound IUnknown interface (InterfaceType 1): calls go through vtable slots in
    /// declaration order. Reordering, inserting or removing members here shifts every later slot
    /// and silently calls the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("EABFEA61-B10A-11D2-8D03-006094BDCFF0")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface IMdlConnectionServer
    {
        
        /// <summary>
        /// The client name is passed as a null-terminated UTF-16 pointer. The id returned in
        /// pConnectionId is the value that DestroyConnection, Lock, Unlock and AccessAllowed
        /// expect.
        /// </summary>
        void CreateConnection([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string ClientName, out int pConnectionId);
        
        void DestroyConnection([System.Runtime.InteropServices.In()] int ConnectionId);
        
        void Lock([System.Runtime.InteropServices.In()] int ConnectionId);
        
        void Unlock([System.Runtime.InteropServices.In()] int ConnectionId);
        
        /// <summary>
        /// Allowed is a single signed byte, not a .NET bool. Compare it against zero rather than
        /// casting it.
        /// </summary>
        void AccessAllowed([System.Runtime.InteropServices.In()] int ConnectionId, out sbyte Allowed);
        
        void ResetConnections();
    }
    
    /// <summary>
    /// Dispatch-only source interface (InterfaceType 2, TypeLibType 4096 = dispatchable). Events
    /// arrive by DispId through IDispatch::Invoke, so the DispId values matter, not the member
    /// order.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("EABFEA64-B10A-11D2-8D03-006094BDCFF0")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    public interface IMdlConnectionServerEvents
    {
        
        /// <summary>
        /// PreserveSig keeps the signature as declared instead of mapping a returned HRESULT to an
        /// exception. A handler that throws is not turned into a failure code for the server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void EvConnectionChanged(int nEventID, int nData);
    }
    
    /// <summary>
    /// Outgoing event interface for the GIS array. The delegates above match these signatures, one
    /// delegate per DispId below.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.GuidAttribute("8A24F840-1CBC-11D6-894B-00B0D0C47F36")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    public interface IMdlGISArrayEvents
    {
        
        /// <summary>
        /// Each event carries the arguments of its handler delegate, as the sink helper receives
        /// them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void EvGISChanged(string A_1);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void EvGISError(xTLib.xTError A_1, string A_2);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void EvGISOpened(string A_1);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void EvGISClosed();
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void EvGISInserted();
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void EvGISRetracted();
    }
    
    /// <summary>
    /// IUnknown-based with TypeLibType 256 (OLE automation): vtable order is binding here too.
    /// Failures come back as HRESULTs, which the runtime throws as COMException.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    [System.Runtime.InteropServices.GuidAttribute("8A32B8F0-1CBC-11D6-894B-00B0D0C47F36")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface IMdlGISArray
    {
        
        void GetError(out int errorCode);
        
        void RetractAllPorts([System.Runtime.InteropServices.In()] int SaveForReinsertion);
        
        void ReinsertRetractedPorts();
        
        void DisableAllPorts();
        
        void GetPortCount(out int PortCount);
        
        /// <summary>
        /// Out BSTRs are freed by the marshaler after copying into a managed string, so callers
        /// have nothing to release.
        /// </summary>
        void GetPortByIndex([System.Runtime.InteropServices.In()] int index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string PortElementName);
        
        /// <summary>
        /// The returned port is a runtime callable wrapper. Release it with
        /// Marshal.ReleaseComObject to free the native reference deterministically instead of
        /// waiting for finalization.
        /// </summary>
        void GetPortPtrByIndex([System.Runtime.InteropServices.In()] int index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMdlGISPort Port);
        
        /// <summary>
        /// Because of In on a ref string, the string is marshaled in only. Any change the server
        /// makes to PortName is not copied back.
        /// </summary>
        void QueryNeedleArbitration([System.Runtime.InteropServices.In()] int index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string PortName, out int NeedleArbitration);
        
        void QueryValveArbitration([System.Runtime.InteropServices.In()] int index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string PortName, out int ValveArbitration);
        
        /// <summary>
        /// The out index comes first and the name second, unlike GetPortNameByPortIndex. Keep this
        /// order, since it mirrors the native signature.
        /// </summary>
        void GetPortIndexByPortName(out int index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string PortName);
        
        void RetractAndCloseAllPorts([System.Runtime.InteropServices.In()] int SaveForReinsertion);
        
        void GetPortIndexByPortLocation(out int index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string PortLocation);
        
        void GetErrorString([System.Runtime.InteropServices.In()] int errorCode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ErrorString);
        
        void GetErrorEx(out int errorCode, out int index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ErrorString);
        
        void GetPortNameByPortIndex([System.Runtime.InteropServices.In()] int index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string PortName);
    }
    
    /// <summary>
    /// Vtable-ordered axis interface. Its GetType(out AxisType) is a separate interface member, so
    /// call it through an IMdlAxis reference to avoid confusion with object.GetType().
    /// </summary>
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    [System.Runtime.InteropServices.GuidAttribute("2A8875E1-AAD7-11D2-8CFA-006094BDCFF0")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IMdlAxis
    {
        
        /// <summary>
        /// An out LPWStr is freed by the marshaler with CoTaskMemFree, so the server must allocate
        /// it with the COM task allocator.
        /// </summary>
        void GetName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] out string aName);
        
        void GetType([System.Runtime.InteropServices.ComAliasNameAttribute("xTInternal.AxisType")] out AxisType eType);
        
        /// <summary>
        /// The flag getters and setters on this interface use sbyte, a one-byte signed value. Treat
        /// any nonzero value as set.
        /// </summary>
        void GetEndless(out sbyte bEndless);
        
        void GetReadOnly(out sbyte bReadOnly);
        
        void GetWriteOnly(out sbyte bWriteOnly);
        
        void GetStackingIndex(out int lStackingIndex);
        
        void GetState([System.Runtime.InteropServices.ComAliasNameAttribute("xTInternal.AxisState")] out AxisState eState);
        
        void GetPosition(out double dPosition);
        
        /// <summary>
        /// The lower and upper limits are returned together in one call, so a reader never sees one
        /// limit updated without the other.
        /// </summary>
        void GetUserLimits(out double dLower, out double dUpper);
        
        void SetUserLimits([System.Runtime.InteropServices.In()] double dLower, [System.Runtime.InteropServices.In()] double dUpper);
        
        void GetVelocity(out double dVelocity);
        
        void GetEnabled(out sbyte bEnabled);
        
        void SetEnabled([System.Runtime.InteropServices.In()] sbyte bEnabled);
        
        void GetClosedLoop(out sbyte bClosedLoop);
        
        void SetClosedLoop([System.Runtime.InteropServices.In()] sbyte bClosedLoop);
        
        void GetClamps(out sbyte bClamps);
        
        void SetClamps([System.Runtime.InteropServices.In()] sbyte bClamps);
        
        void GetErrorDescription([System.Runtime.InteropServices.In()] int lErrorCode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] out string strErrorDescription);
        
        void GetErrorNumber([System.Runtime.InteropServices.In()] int lErrorCode, out short iErrorNumber);
        
        void GetMaxJogVelocity(out double dVelocity);
        
        void SetHomeOffset([System.Runtime.InteropServices.In()] double pValue);
        
        void GetHomeOffset(out double pValue);
        
        void GetHardEndStops(out double dLower, out double dUpper);
        
        void SetHardEndStops([System.Runtime.InteropServices.In()] double dLower, [System.Runtime.InteropServices.In()] double dUpper);
        
        void GetUsableRangeWithinHardEndStops(out double dLower, out double dUpper);
    }
    
    /// <summary>
    /// Dispatch event interface for axes. Thirteen DispIds, 1 to 13, each mapped by number.
    /// Renaming a member is harmless, but changing a DispId detaches the handler.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.GuidAttribute("2A8875E4-AAD7-11D2-8CFA-006094BDCFF0")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    public interface IMdlAxisEvents
    {
        
        /// <summary>
        /// Like the other events here, only int codes are delivered. Read the actual values back
        /// through IMdlAxis getters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void EvAxisError(int nEventID, int nData);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void EvAxisStateChanged(int nEventID, int nData);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void EvAxisPositionChanged(int nEventID, int nData);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void EvAxisVelocityChanged(int nEventID, int nData);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void EvLowerUserLimitChanged(int nEventID, int nData);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void EvUpperUserLimitChanged(int nEventID, int nData);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void EvEnabledChanged(int nEventID, int nData);
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void EvClosedLoopChanged(int nEventID, int nData);
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void EvClampsChanged(int nEventID, int nData);
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void EvLowerHardEndStopPositionChanged(int nEventID, int nData);
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void EvUpperHardEndStopPositionChanged(int nEventID, int nData);
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void EvLowerUseableRangeWithinHardEndStopsPositionChanged(int nEventID, int nData);
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void EvUpperUseableRangeWithinHardEndStopsPositionChanged(int nEventID, int nData);
    }
    
    /// <summary>
    /// Timed lock. dwTimeout is unsigned 32-bit, so passing uint.MaxValue is not the same as
    /// passing -1 cast from int unless it is cast explicitly.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("E0ACDDC2-211D-4F78-9A54-D36D7CC1E021")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    public interface ILockable
    {
        
        /// <summary>
        /// Every successful Lock should be paired with an Unlock, for example in a finally block.
        /// </summary>
        void Lock([System.Runtime.InteropServices.In()] uint dwTimeout);
        
        void Unlock();
    }
    
    /// <summary>
    /// Vtable-ordered. Its parameter types come from this namespace and from xTInstrument, so the
    /// enum underlying sizes must match the native ones.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    [System.Runtime.InteropServices.GuidAttribute("FEE3E94A-A2C8-4AF3-95F5-3E632943F61C")]
    public interface IInternalDataSourceSync
    {
        
        void SetDataSourceSubState([System.Runtime.InteropServices.In()] enDataSourceSubState SubState);
        
        void SetDataSourceState([System.Runtime.InteropServices.In()] xTInstrument.enDataSourceState State);
        
        void AttachedDetectorChanged();
    }
    
    /// <summary>
    /// TypeLibType 4160 = dispatchable (4096) + dual (64). No InterfaceType is given, so the
    /// runtime default (dual) applies and both vtable order and DispIds must match.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("DF6C954D-335E-4E7B-8567-92FD1F701A77")]
    public interface IInsertableDeviceStates : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the native IEnumVARIANT so that
        /// foreach works on this collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// DispId 0 is DISPID_VALUE, the collection's default member, which backs the indexer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        enInsertableDeviceState this[[System.Runtime.InteropServices.In()] int index] {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            get;
        }
        
        /// <summary>
        /// Implemented by the runtime (InternalCall), not in managed code, so there is no body to
        /// step into.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int Count {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
        }
        
        /// <summary>
        /// Declared as get_ methods rather than properties, so they are called with explicit
        /// parentheses.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        enInsertableDeviceState get_StateByName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        bool get_IsStateMember([System.Runtime.InteropServices.In()] enInsertableDeviceState State);
    }
    
    /// <summary>
    /// IUnknown-based probe interface. Vtable order is binding.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    [System.Runtime.InteropServices.GuidAttribute("97496B75-A445-41F5-88C1-56C9B26F159D")]
    public interface IMdlCapProbe
    {
        /// <summary>
        /// aMotionId identifies the motion started by this call.
        /// </summary>
        void MoveToReference([System.Runtime.InteropServices.In()] double nReferenceValue, out int aMotionId);
        
        void GetValue(out double nValue);
        
        void EnablePower();
        
        void DisablePower();
        
        /// <summary>
        /// Both status queries report through an int rather than a bool, so test the result against
        /// zero.
        /// </summary>
        void IsPowerOn(out int isPoweredOn);
        
        void InRange(out int isInRange);
        
        /// <summary>
        /// tDescriptor is a struct passed by value. Fill it through InitializeMotionDescriptor
        /// first instead of using default(_MotionDescriptor), which has every field zeroed.
        /// </summary>
        void StartHeightSensorMotion([System.Runtime.InteropServices.In()] int aConnectionId, [System.Runtime.InteropServices.In()] _MotionDescriptor tDescriptor, [System.Runtime.InteropServices.In()] double nReferenceValue, out int aMotionId);
        
        void InitializeMotionDescriptor(out _MotionDescriptor tDescriptor);
        
        void ReloadParametersFromRegistry();
    }
    #pragma warning restore 1591
}
