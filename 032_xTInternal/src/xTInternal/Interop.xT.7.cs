#pragma warning disable CS1591

namespace xTInternal
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// TypeLibType 4096 is TypeLibTypeFlags.FDispatchable and InterfaceType 2 is
    /// ComInterfaceType.InterfaceIsIDispatch, so this is a dispinterface. Calls arrive through
    /// IDispatch::Invoke and are matched by DISPID, not by method name or position.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("34FE830D-0E5E-47AA-A6C2-DD895C8F0C31")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    public interface IBhvSFWAwareDwellLimitsEvents
    {
        
        /// <summary>
        /// DispId 1 is what binds an Invoke call to this method. The event carries only two ints,
        /// an event id and a data value.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void event_SFWAwareDwellLimitMinimumChanged(int nEventID, int nData);
    }
    
    /// <summary>
    /// TypeLibType 256 is FOleAutomation and InterfaceType 1 is InterfaceIsIUnknown, so this is a
    /// vtable interface. Its methods occupy slots in declaration order after the three IUnknown
    /// slots, so inserting, removing or reordering a member shifts every later slot and sends calls
    /// to the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("766001AD-6069-4308-B718-0235D092054B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface IBhvScanControl
    {
        
        /// <summary>
        /// GetResolution is zero-based vtable slot 3 and SetResolution is slot 4. With no
        /// PreserveSig, each native method returns an HRESULT, and a failing HRESULT surfaces as a
        /// managed exception instead of a return value. The out parameters are filled by the
        /// callee.
        /// </summary>
        void GetResolution(out int Width, out int Height, out int Depth);
        
        void SetResolution([System.Runtime.InteropServices.InAttribute()] int Width, [System.Runtime.InteropServices.InAttribute()] int Height, [System.Runtime.InteropServices.InAttribute()] int Depth);
        
        /// <summary>
        /// A non-void return here stands for a trailing [out, retval] pointer, so the native shape
        /// is HRESULT GetResolutionControllable(int*).
        /// </summary>
        int GetResolutionControllable();
        
        /// <summary>
        /// The xTInstrument enum crosses the boundary as its underlying integer value.
        /// </summary>
        xTInstrument.enBeamScanPatternState GetScanPatternState();
        
        void RestartScan();
        
        /// <summary>
        /// The pause flag is an int rather than a bool, so no VARIANT_BOOL conversion applies. Scan
        /// pause here and display pause at SetDisplayPauseState are separate settings with separate
        /// Get/Set pairs.
        /// </summary>
        void SetScanPauseState([System.Runtime.InteropServices.InAttribute()] int ScanIsPaused);
        
        void GetScanPauseState(out int ScanIsPaused);
        
        void SetDisplayPauseState([System.Runtime.InteropServices.InAttribute()] int DisplayIsPaused);
        
        void GetDisplayPauseState(out int DisplayIsPaused);
        
        /// <summary>
        /// Full frame, reduced area, line mode and external mode each have their own
        /// Width/Height/Depth triple. Each Get/Set pair uses the same argument order.
        /// </summary>
        void GetFullFrameResolution(out int Width, out int Height, out int Depth);
        
        void SetFullFrameResolution([System.Runtime.InteropServices.InAttribute()] int Width, [System.Runtime.InteropServices.InAttribute()] int Height, [System.Runtime.InteropServices.InAttribute()] int Depth);
        
        void GetReducedAreaResolution(out int Width, out int Height, out int Depth);
        
        void SetReducedAreaResolution([System.Runtime.InteropServices.InAttribute()] int Width, [System.Runtime.InteropServices.InAttribute()] int Height, [System.Runtime.InteropServices.InAttribute()] int Depth);
        
        /// <summary>
        /// The rectangle order is Left, Right, Top, Bottom, not left, top, right, bottom. All four
        /// are doubles, so passing them in the wrong order compiles and silently swaps edges.
        /// </summary>
        void GetReducedAreaPosition(out double Left, out double Right, out double Top, out double Bottom);
        
        void SetReducedAreaPosition([System.Runtime.InteropServices.InAttribute()] double Left, [System.Runtime.InteropServices.InAttribute()] double Right, [System.Runtime.InteropServices.InAttribute()] double Top, [System.Runtime.InteropServices.InAttribute()] double Bottom);
        
        void GetLineModeResolution(out int Width, out int Height, out int Depth);
        
        void SetLineModeResolution([System.Runtime.InteropServices.InAttribute()] int Width, [System.Runtime.InteropServices.InAttribute()] int Height, [System.Runtime.InteropServices.InAttribute()] int Depth);
        
        /// <summary>
        /// The line mode position is a single double returned as [out, retval], while the spot mode
        /// position below needs two out doubles, x then y.
        /// </summary>
        double GetLineModePosition();
        
        void SetLineModePosition([System.Runtime.InteropServices.InAttribute()] double Position);
        
        void GetSpotModePosition(out double x, out double y);
        
        void SetSpotModePosition([System.Runtime.InteropServices.InAttribute()] double x, [System.Runtime.InteropServices.InAttribute()] double y);
        
        void GetExternalModeResolution(out int Width, out int Height, out int Depth);
        
        void SetExternalModeResolution([System.Runtime.InteropServices.InAttribute()] int Width, [System.Runtime.InteropServices.InAttribute()] int Height, [System.Runtime.InteropServices.InAttribute()] int Depth);
        
        /// <summary>
        /// The alignment index is a plain int with a Get/Set pair. Its change is reported through
        /// OnAlignmentIndexChanged with DISPID 3.
        /// </summary>
        int GetAlignmentIndex();
        
        void SetAlignmentIndex([System.Runtime.InteropServices.InAttribute()] int AlignmentIndex);
        
        /// <summary>
        /// These Sync methods take xTInstrument enums: scan mode here and scan pattern state next.
        /// </summary>
        void SyncScanMode([System.Runtime.InteropServices.InAttribute()] xTInstrument.enScanMode ScanMode);
        
        void SyncScanPatternState([System.Runtime.InteropServices.InAttribute()] xTInstrument.enBeamScanPatternState State);
        
        /// <summary>
        /// The line time is computed from the Width, Height and DwellTime passed in and comes back
        /// through the trailing out double. GetCalculatedFrameTime has the same shape.
        /// </summary>
        void GetCalculatedLineTime([System.Runtime.InteropServices.InAttribute()] int Width, [System.Runtime.InteropServices.InAttribute()] int Height, [System.Runtime.InteropServices.InAttribute()] double DwellTime, out double LineTimeInSeconds);
        
        void GetCalculatedFrameTime([System.Runtime.InteropServices.InAttribute()] int Width, [System.Runtime.InteropServices.InAttribute()] int Height, [System.Runtime.InteropServices.InAttribute()] double DwellTime, out double FrameTimeInSeconds);
        
        /// <summary>
        /// The beam type comes back as an out enum and the beam index as an out int, each through
        /// its own slot.
        /// </summary>
        void GetBeamType(out xTInstrument.enDBBeamType BeamType);
        
        void GetBeamIndex(out int BeamIndex);
        
        /// <summary>
        /// The "2" variants add LineIntegration and MainsLock as ints. They sit in their own slots
        /// after GetBeamIndex, so the shorter GetCalculatedLineTime and GetCalculatedFrameTime keep
        /// their slots.
        /// </summary>
        void GetCalculatedLineTime2([System.Runtime.InteropServices.InAttribute()] int Width, [System.Runtime.InteropServices.InAttribute()] int Height, [System.Runtime.InteropServices.InAttribute()] double DwellTime, [System.Runtime.InteropServices.InAttribute()] int LineIntegration, [System.Runtime.InteropServices.InAttribute()] int MainsLock, out double LineTimeInSeconds);
        
        void GetCalculatedFrameTime2([System.Runtime.InteropServices.InAttribute()] int Width, [System.Runtime.InteropServices.InAttribute()] int Height, [System.Runtime.InteropServices.InAttribute()] double DwellTime, [System.Runtime.InteropServices.InAttribute()] int LineIntegration, [System.Runtime.InteropServices.InAttribute()] int MainsLock, out double FrameTimeInSeconds);
        
        /// <summary>
        /// RALeft, RARight, RATop and RABottom follow the same Left, Right, Top, Bottom order as
        /// SetReducedAreaPosition. The result comes back as an out int.
        /// </summary>
        void GetMaximalScanInterlacingParameterValue([System.Runtime.InteropServices.InAttribute()] int Width, [System.Runtime.InteropServices.InAttribute()] int Height, [System.Runtime.InteropServices.InAttribute()] double DwellTime, [System.Runtime.InteropServices.InAttribute()] int LineIntegration, [System.Runtime.InteropServices.InAttribute()] double RALeft, [System.Runtime.InteropServices.InAttribute()] double RARight, [System.Runtime.InteropServices.InAttribute()] double RATop, [System.Runtime.InteropServices.InAttribute()] double RABottom, out int maxValue);
        
        /// <summary>
        /// MainsLock here is a bool, while the "2" methods take it as an int. With no MarshalAs,
        /// COM interop marshals a bool parameter as a two-byte VARIANT_BOOL (true is -1), so
        /// changing this type changes the native signature of the slot.
        /// </summary>
        void ApplyParameterSet([System.Runtime.InteropServices.InAttribute()] int Width, [System.Runtime.InteropServices.InAttribute()] int Height, [System.Runtime.InteropServices.InAttribute()] int Depth, [System.Runtime.InteropServices.InAttribute()] double DwellTime, [System.Runtime.InteropServices.InAttribute()] int LineIntegration, [System.Runtime.InteropServices.InAttribute()] int ScanInterlacing, [System.Runtime.InteropServices.InAttribute()] bool MainsLock);
    }
    
    /// <summary>
    /// DefaultMember names the method declared with DispId 0, which is DISPID_VALUE, the default
    /// member of a dispatch interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("BB8DD6F6-6950-41C7-9353-540B402E53B0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Reflection.DefaultMemberAttribute("OnScanPatternStateChanged")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    public interface IBhvScanControlEvents
    {
        
        /// <summary>
        /// DISPIDs in this interface run 0 through 9, while the other event interfaces here start
        /// at 1. A source invoking these events must use exactly these numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        void OnScanPatternStateChanged([System.Runtime.InteropServices.InAttribute()] int EventID, [System.Runtime.InteropServices.InAttribute()] int Data);
        
        /// <summary>
        /// Each change event passes only an event id and an int, not the new width, height or
        /// depth. Those values are readable through the matching IBhvScanControl getters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnResolutionChanged([System.Runtime.InteropServices.InAttribute()] int EventID, [System.Runtime.InteropServices.InAttribute()] int Data);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void OnResolutionControllableChanged([System.Runtime.InteropServices.InAttribute()] int EventID, [System.Runtime.InteropServices.InAttribute()] int Data);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void OnAlignmentIndexChanged([System.Runtime.InteropServices.InAttribute()] int EventID, [System.Runtime.InteropServices.InAttribute()] int Data);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void OnFullFrameResolutionChanged([System.Runtime.InteropServices.InAttribute()] int EventID, [System.Runtime.InteropServices.InAttribute()] int Data);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void OnReducedAreaResolutionChanged([System.Runtime.InteropServices.InAttribute()] int EventID, [System.Runtime.InteropServices.InAttribute()] int Data);
        
        /// <summary>
        /// The new Left, Right, Top and Bottom doubles are not in the arguments.
        /// GetReducedAreaPosition returns them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void OnReducedAreaPositionChanged([System.Runtime.InteropServices.InAttribute()] int EventID, [System.Runtime.InteropServices.InAttribute()] int Data);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void OnLineModeResolutionChanged([System.Runtime.InteropServices.InAttribute()] int EventID, [System.Runtime.InteropServices.InAttribute()] int Data);
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void OnLineModePositionChanged([System.Runtime.InteropServices.InAttribute()] int EventID, [System.Runtime.InteropServices.InAttribute()] int Data);
        
        /// <summary>
        /// DISPID 9 is the last one in this interface and covers the spot mode position, which
        /// GetSpotModePosition returns as x and y.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void OnSpotModePositionChanged([System.Runtime.InteropServices.InAttribute()] int EventID, [System.Runtime.InteropServices.InAttribute()] int Data);
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("72AFE88E-1756-4526-B6A6-1F8FD2FD68BD")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface IBhvScanInterlacingControl
    {
        
        /// <summary>
        /// This is the only slot after IUnknown, so UpdateValue is vtable slot 3 and takes no
        /// arguments.
        /// </summary>
        void UpdateValue();
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F00D7B7A-9993-4182-9FF1-65340EAFE61B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface IBhvScanModeControlItem
    {
        
        /// <summary>
        /// The xTInstrument.enBeamSpiRtmState value crosses the boundary as its underlying integer.
        /// </summary>
        void SyncSpiRtmState([System.Runtime.InteropServices.InAttribute()] xTInstrument.enBeamSpiRtmState State);
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("74AAE3EB-52B1-41E6-8944-98F120259C65")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface IBhvScanPatternState
    {
        
        /// <summary>
        /// Here the state comes back through an out enum, while IBhvScanControl.GetScanPatternState
        /// returns the same enum type as a value. Natively both are HRESULT methods with a pointer
        /// argument.
        /// </summary>
        void GetState(out xTInstrument.enBeamScanPatternState ScanPatternState);
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("20E50384-2B37-4F64-8270-404BB0054093")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    public interface IBhvScanPatternStateEvents
    {
        
        /// <summary>
        /// DispId 1 is what binds an Invoke call to EvYourEvent. The method name plays no part in
        /// dispatch.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void EvYourEvent(int nEventID, int nData);
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("EEA1346D-5D32-4A67-A04E-32A3983762CC")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface IBhvScanPause
    {
        
        /// <summary>
        /// PauseScan and ResumeScan take no arguments and are slots 3 and 4.
        /// </summary>
        void PauseScan();
        
        void ResumeScan();
        
        /// <summary>
        /// MarshalAs Interface passes the adapter as a COM pointer typed to
        /// IBhvLogicalChannelAdapter's own interface. A managed implementation is exposed through a
        /// COM callable wrapper. Register and Unregister take the same type, so the same reference
        /// can be passed to both.
        /// </summary>
        void RegisterLogicalChannelAdapter([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] xTInternal.IBhvLogicalChannelAdapter LogicalChannelAdapter);
        
        void UnregisterLogicalChannelAdapter([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] xTInternal.IBhvLogicalChannelAdapter LogicalChannelAdapter);
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1F0CC2E0-3B48-421A-B534-5654FFB4A049")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface IBhvScanning
    {
        
        /// <summary>
        /// Get and Set use LibImagePipeline.Scan_Mode, while the Synchronize methods take
        /// xTInstrument.enScanMode. These are two distinct enum types, and nothing in these
        /// declarations converts between them.
        /// </summary>
        void GetScanMode(out LibImagePipeline.Scan_Mode ScanMode);
        
        void SetScanMode([System.Runtime.InteropServices.InAttribute()] LibImagePipeline.Scan_Mode ScanMode);
        
        /// <summary>
        /// Active and target scan modes are synchronized through separate slots, so they can be set
        /// independently.
        /// </summary>
        void SynchronizeActiveScanMode([System.Runtime.InteropServices.InAttribute()] xTInstrument.enScanMode ScanMode);
        
        void SynchronizeTargetScanMode([System.Runtime.InteropServices.InAttribute()] xTInstrument.enScanMode ScanMode);
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1007E16F-9869-437F-9806-A035301465F7")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface IBhvSemFibOverdriveModel
    {
        
        /// <summary>
        /// The on/off state is an int in both directions, not a bool.
        /// </summary>
        void SetModelOnOff([System.Runtime.InteropServices.InAttribute()] int On);
        
        void GetModelOnOff(out int On);
        
        /// <summary>
        /// The active beam uses the same xTInstrument.enDBBeamType as IBhvScanControl.GetBeamType.
        /// </summary>
        void SetActiveBeam([System.Runtime.InteropServices.InAttribute()] xTInstrument.enDBBeamType Beam);
        
        void GetActiveBeam(out xTInstrument.enDBBeamType Beam);
        
        void WaitForBeamToSettle();
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("067519CF-BB22-4DB0-9609-D29767629BC8")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface IBhvSessionManager
    {
        
        /// <summary>
        /// Every member takes a ClientID that selects which client the call applies to. The
        /// UserName and Password strings are marshaled as BSTRs, which the marshaler allocates for
        /// the call and frees afterwards.
        /// </summary>
        void Login([System.Runtime.InteropServices.InAttribute()] int ClientID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password);
        
        void Logout([System.Runtime.InteropServices.InAttribute()] int ClientID);
        
        /// <summary>
        /// The int result is the native [out, retval] value. The same shape applies to
        /// IsSessionStarted and IsJoined.
        /// </summary>
        int IsLoggedIn([System.Runtime.InteropServices.InAttribute()] int ClientID);
        
        /// <summary>
        /// The returned BSTR is converted to a managed string, and the native BSTR is freed by the
        /// marshaler.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetUserName([System.Runtime.InteropServices.InAttribute()] int ClientID);
        
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetUserLevel([System.Runtime.InteropServices.InAttribute()] int ClientID);
        
        void SetUserLevel([System.Runtime.InteropServices.InAttribute()] int ClientID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserLevel);
        
        void StartSession([System.Runtime.InteropServices.InAttribute()] int ClientID);
        
        void StopSession([System.Runtime.InteropServices.InAttribute()] int ClientID);
        
        int IsSessionStarted([System.Runtime.InteropServices.InAttribute()] int ClientID);
        
        /// <summary>
        /// The registry key name comes back as a BSTR per client, like the user name and user level
        /// above it.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetRegKeyName([System.Runtime.InteropServices.InAttribute()] int ClientID);
        
        /// <summary>
        /// ProxyCreated and ProxyDeleted are paired per ClientID, as are Join and Disjoin, and
        /// LockInstrument and UnlockInstrument.
        /// </summary>
        void ProxyCreated([System.Runtime.InteropServices.InAttribute()] int ClientID);
        
        void ProxyDeleted([System.Runtime.InteropServices.InAttribute()] int ClientID);
        
        /// <summary>
        /// The SAFEARRAY comes back as an untyped System.Array, so enumerating it yields object
        /// elements that the caller must cast.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.SafeArray)]
        System.Array GetClientIDs();
        
        void Join([System.Runtime.InteropServices.InAttribute()] int ClientID);
        
        void Disjoin([System.Runtime.InteropServices.InAttribute()] int ClientID);
        
        int IsJoined([System.Runtime.InteropServices.InAttribute()] int ClientID);
        
        /// <summary>
        /// The lock description goes in as a BSTR. IsInstrumentLocked hands back both the flag and
        /// a description.
        /// </summary>
        void LockInstrument([System.Runtime.InteropServices.InAttribute()] int ClientID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Description);
        
        void UnlockInstrument([System.Runtime.InteropServices.InAttribute()] int ClientID);
        
        /// <summary>
        /// Two results come back through out parameters, an int flag and a BSTR description,
        /// instead of through [out, retval].
        /// </summary>
        void IsInstrumentLocked([System.Runtime.InteropServices.InAttribute()] int ClientID, out int IsLocked, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Description);
        
        /// <summary>
        /// Both client strings come back as out BSTRs. SetClientInformation takes them in the same
        /// order: process name, then remote machine name.
        /// </summary>
        void GetClientInformation([System.Runtime.InteropServices.InAttribute()] int ClientID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string clientProcessName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string clientRemoteMachineName);
        
        void SetClientInformation([System.Runtime.InteropServices.InAttribute()] int ClientID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string clientProcessName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string clientRemoteMachineName);
    }
    
    /// <summary>
    /// The session events form a dispinterface with DISPIDs 1 through 10, one per method. Each
    /// passes an event id and an int.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("557376E7-7073-4713-99B3-AFA4977AB7F9")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    public interface IBhvSessionManagerEvents
    {
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnUserLoggedIn(int nEventID, int nData);
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void OnUserLoggedOut(int nEventID, int nData);
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void OnUserLevelChanged(int nEventID, int nData);
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void OnSessionStarted(int nEventID, int nData);
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void OnSessionStopped(int nEventID, int nData);
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void OnUserJoined(int nEventID, int nData);
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void OnUserDisjoined(int nEventID, int nData);
        
        /// <summary>
        /// OnClientDisconnected is DISPID 8, between the join events and the lock events.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void OnClientDisconnected(int nEventID, int nData);
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void OnInstrumentLocked(int nEventID, int nData);
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void OnInstrumentUnlocked(int nEventID, int nData);
    }
    
    /// <summary>
    /// Each of the ten delegates has the (nEventID, nData) signature of the
    /// IBhvSessionManagerEvents method named in it. ComVisible(false) keeps them out of what is
    /// exposed to COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IBhvSessionManagerEvents_OnUserLoggedInEventHandler(int nEventID, int nData);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IBhvSessionManagerEvents_OnUserLoggedOutEventHandler(int nEventID, int nData);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IBhvSessionManagerEvents_OnUserLevelChangedEventHandler(int nEventID, int nData);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IBhvSessionManagerEvents_OnSessionStartedEventHandler(int nEventID, int nData);
    
    /// <summary>
    /// This matches OnSessionStopped, DISPID 5.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IBhvSessionManagerEvents_OnSessionStoppedEventHandler(int nEventID, int nData);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IBhvSessionManagerEvents_OnUserJoinedEventHandler(int nEventID, int nData);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IBhvSessionManagerEvents_OnUserDisjoinedEventHandler(int nEventID, int nData);
    
    /// <summary>
    /// This matches OnClientDisconnected, DISPID 8.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IBhvSessionManagerEvents_OnClientDisconnectedEventHandler(int nEventID, int nData);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IBhvSessionManagerEvents_OnInstrumentLockedEventHandler(int nEventID, int nData);
    
    /// <summary>
    /// This matches OnInstrumentUnlocked, DISPID 10, the last event in IBhvSessionManagerEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IBhvSessionManagerEvents_OnInstrumentUnlockedEventHandler(int nEventID, int nData);
}
