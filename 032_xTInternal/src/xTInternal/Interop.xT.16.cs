/*
 * Declares managed views of COM interfaces so .NET code can call native components through
 * runtime-callable wrappers and receive their callbacks; no method has a managed body, because
 * each is marked InternalCall with runtime code type and the runtime forwards the call to the COM
 * object. Interfaces declared IUnknown are called through vtable slots in declaration order, while
 * the two IDispatch interfaces are reached by DispId through IDispatch::Invoke. Several interfaces
 * hand each other out, such as the IObjectModelEventPublisher passed to the event manager and the
 * IBhvDataSource pair exchanged by IPatternEngineInternal. Warning 1591 for missing XML comments
 * is suppressed here and restored after the declarations.
 */
#pragma warning disable 1591

namespace xTInternal
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;
    
    
    // IMementoSource
    [ComImport()]
    [Guid("B62CE7E3-D177-4BE6-A247-49BAAB8324E5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FHidden)]
    public interface IMementoSource
    {
        /// <summary>
        /// Without PreserveSig the native slot returns an HRESULT, and this int comes back through
        /// a trailing out parameter; a failing HRESULT is thrown as an exception. Inserting or
        /// reordering members in any IUnknown interface here shifts the vtable slots and sends
        /// calls to the wrong native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetSnapshot();
    }
    
    // IMessageListEventsFcl
    [ComImport()]
    [Guid("04DA46A8-41CF-4AB8-9EBA-0E390B2663C1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IMessageListEventsFcl
    {
        /// <summary>
        /// This is a dispatch interface, so the DispId values 1, 2 and 3, not declaration order,
        /// select the member; they must match the ids the event source invokes.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void EvMessageListEntryAdded(int nEventID, int nData);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void EvMessageListEntryRetracted(int nEventID, int nData);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void EvMessageListEmptied(int nEventID, int nData);
    }
    
    // IObjectModelEventManager
    [ComImport()]
    [Guid("4608E603-D5DF-4874-948F-F2E3FF8FBF11")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IObjectModelEventManager
    {
        /// <summary>
        /// RegisterClient and UnregisterClient take the same int client id that FireAsyncEvent,
        /// NotifyClientStartup and NotifyClientStop also accept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RegisterClient(
            [In()] int nClientID);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UnregisterClient(
            [In()] int nClientID);
        
        /// <summary>
        /// DISPPARAMS is passed by reference so the native side receives a pointer to the
        /// structure; the In attribute means changes made natively are not copied back into the
        /// managed struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FireAsyncEvent(
            [In()] int nClientID, 
            [In()] int dispID, 
            [In()] ref stdole.DISPPARAMS dispParams, 
            [In(), MarshalAs(UnmanagedType.Interface)] IObjectModelEventPublisher pIObjectModelEventPublisher);
        
        /// <summary>
        /// Takes the same publisher interface type that FireAsyncEvent receives as its last
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DiscardAllEvents(
            [In(), MarshalAs(UnmanagedType.Interface)] IObjectModelEventPublisher pIObjectModelEventPublisher);
        
        /// <summary>
        /// Both results come back as plain ints through out parameters, with no MarshalAs, so the
        /// caller gets the raw 32-bit values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryStartupNotifyServer(
            out int serverIP, 
            out int serverPort);
        
        /// <summary>
        /// A 64-bit client cookie travels as two 32-bit halves; for a cookie of 0x0000000100000002
        /// the low word is 2 and the high word is 1, and the caller reassembles it as ((long)high
        /// &lt;&lt; 32) | (uint)low. Both strings are marshaled as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void NotifyClientStartup(
            [In()] int nClientID, 
            [In()] int clientNetworkCookieLowDWord, 
            [In()] int clientNetworkCookieHighDWord, 
            [In(), MarshalAs(UnmanagedType.BStr)] string clientProcessName, 
            [In(), MarshalAs(UnmanagedType.BStr)] string clientRemoteMachineName);
        
        /// <summary>
        /// Takes the client id as its only argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void NotifyClientStop(
            [In()] int nClientID);
    }
    
    // IObjectModelEventPublisher
    [ComImport()]
    [Guid("2D4AA0FC-C459-4FC6-8970-9E3D527CA0C0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IObjectModelEventPublisher
    {
        /// <summary>
        /// Same DISPPARAMS-by-reference calling pattern as FireAsyncEvent on the event manager, but
        /// here it is declared on the publisher itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FireSyncEvent(
            [In()] int nClientID, 
            [In()] int dispID, 
            [In()] ref stdole.DISPPARAMS dispParams);
        
        /// <summary>
        /// The name is returned as a BSTR, which the marshaler converts to a managed string and
        /// frees.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetProxyObjectName(
            [Out(), MarshalAs(UnmanagedType.BStr)] out string bsObjectName);
    }
    
    // IObjectModelProxyAccess
    [ComImport()]
    [Guid("C60C2E44-90F6-4D17-A11B-EE8BF7CEB11F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IObjectModelProxyAccess
    {
        /// <summary>
        /// The flag is an int rather than a bool, so the caller passes the integer value the native
        /// side expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetAccessible(
            [In()] int bAccessible);
    }
    
    // IOmToBhvTranslation
    [ComImport()]
    [Guid("55669974-BB1F-4891-9777-6614111B0B3D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IOmToBhvTranslation
    {
        /// <summary>
        /// The interface pointer comes back as a raw IntPtr, so the runtime does not wrap or
        /// release it; by COM convention the caller owns the reference and must convert it, for
        /// example with Marshal.GetObjectForIUnknown, and release it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetBhvElement(
            [In()] ref System.Guid riid, 
            [Out()] out System.IntPtr ppvObject);
    }
    
    // IPatternEngine2GisEvents
    [ComImport()]
    [Guid("57809110-37B1-4468-BF5F-EAABE5AF877F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("OnStateChanged")]
    public interface IPatternEngine2GisEvents
    {
        /// <summary>
        /// DispId 0 is the dispatch default value id, which is why DefaultMember names this method.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void OnStateChanged(
            [In()] int nEventID, 
            [In()] int nData);
    }
    
    // IPatternEngineGIS
    [ComImport()]
    [Guid("BFA43B99-C20D-4144-9CCD-009F58BE3D3B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPatternEngineGIS
    {
        /// <summary>
        /// Gas and setpoint are both passed as BSTR strings; no numeric conversion happens at this
        /// boundary.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StartFlow(
            [In(), MarshalAs(UnmanagedType.BStr)] string strGas, 
            [In(), MarshalAs(UnmanagedType.BStr)] string strSetpoint);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StartFlowWithCurrentGas();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StopFlow();
        
        /// <summary>
        /// Without a MarshalAs attribute, the out bool uses the runtime's default COM mapping for
        /// bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void IsReadyForGas(
            [In(), MarshalAs(UnmanagedType.BStr)] string strGas, 
            [Out()] out bool ready);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void IsFlowing(
            out bool IsFlowing);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so its only feedback is the HRESULT, which
        /// becomes an exception when it fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StopFlowAllowed();
        
        /// <summary>
        /// The client is marshaled as an IUnknown pointer, so any COM-visible object can be passed;
        /// Free takes an argument of the same kind.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Claim(
            [In(), MarshalAs(UnmanagedType.IUnknown)] object Client);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Free(
            [In(), MarshalAs(UnmanagedType.IUnknown)] object Client);
        
        /// <summary>
        /// The owner comes back as an IUnknown and is wrapped in a runtime-callable wrapper on the
        /// managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetOwner(
            [Out(), MarshalAs(UnmanagedType.IUnknown)] out object Owner);
    }
    
    // IPatternEngineInternal
    [ComImport()]
    [Guid("9E4970F3-97B5-419A-A4BE-DD316F6A4643")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPatternEngineInternal
    {
        /// <summary>
        /// Unlike most methods here, the bool is the declared return value; the native slot still
        /// returns an HRESULT and the bool arrives through a trailing out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsBeamInvolved(
            [In()] xTInstrument.enDBBeamType Beam);
        
        /// <summary>
        /// The flag is passed and read back as an int, matching GetUsePauseIntervals.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetUsePauseIntervals(
            [In()] int active);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetUsePauseIntervals();
        
        /// <summary>
        /// Pause time and line count are set together, and GetPauseIntervals returns both through
        /// out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPauseIntervals(
            [In()] double PauseTime, 
            [In()] int CCSlinecount);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPauseIntervals(
            out double PauseTime, 
            out int CCSlinecount);
        
        /// <summary>
        /// The return is marshaled as an interface pointer and wrapped as
        /// xTInstrument.PatternEngine.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        xTInstrument.PatternEngine GetParentInterface();
        
        /// <summary>
        /// Electron and ion sources are passed in one call, and GetDataSources returns both in the
        /// same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetDataSources(
            [In(), MarshalAs(UnmanagedType.Interface)] IBhvDataSource ElectronDataSource, 
            [In(), MarshalAs(UnmanagedType.Interface)] IBhvDataSource IonDataSource);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetDataSources(
            [Out(), MarshalAs(UnmanagedType.Interface)] out IBhvDataSource ElectronDataSource, 
            [Out(), MarshalAs(UnmanagedType.Interface)] out IBhvDataSource IonDataSource);
    }
    
    // IPatternSuperEngineSync
    [ComImport()]
    [Guid("512F3C31-59F1-44AE-9CF1-4102BA3FD3B6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPatternSuperEngineSync
    {
        /// <summary>
        /// One call takes the request flag and reports the outcome through an out bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RunningPatternEngine(
            [In()] bool GetRunningToken, 
            out bool Succeeded);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void IsRunningPatternEngine(
            out bool RunningEngine);
    }
    
    // IPatterningStateSync
    [ComImport()]
    [Guid("AA675814-6C55-40EF-8BDC-584693798D9B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPatterningStateSync
    {
        /// <summary>
        /// The engine is chosen by an int index, and the new state is an
        /// xTInstrument.enPatterningState value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPatterningState(
            [In()] int patternEngineIndex, 
            [In()] xTInstrument.enPatterningState NewValue);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResetAllPatternEngines();
    }
    
    // IPositionDomainController
    [ComImport()]
    [Guid("64538A04-8741-4292-94A4-716292153FF3")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPositionDomainController : IController
    {
        /// <summary>
        /// Maps a domain string to a uint id, which is the type ResolveEntityID takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint GetEntityID(
            [MarshalAs(UnmanagedType.BStr)] string domain);
        
        /// <summary>
        /// Takes a uint id of the kind GetEntityID returns and gives back a domain string marshaled
        /// as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResolveEntityID(
            uint entityID, 
            [Out(), MarshalAs(UnmanagedType.BStr)] out string domain);
        
        /// <summary>
        /// Takes a restriction manager interface and a domain string, and returns an
        /// xTInstrument.Position through the hidden out parameter that replaces the HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        xTInstrument.Position GetEntityState(
            [MarshalAs(UnmanagedType.Interface)] IRestrictionManager manager, 
            [MarshalAs(UnmanagedType.BStr)] string domain);
    }
}
#pragma warning restore 1591
