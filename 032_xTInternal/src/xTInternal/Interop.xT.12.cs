namespace xTInternal {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Imported COM contract: the vtable order of the methods below must match the native interface
    /// exactly, because IUnknown-based interfaces bind by slot position, not by name. Reordering,
    /// inserting or removing a member shifts every later call to the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("59C68450-47EF-11D6-8955-00B0D0C47F36")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    public interface IMdlGISPort {
        
        /// <summary>
        /// Every method returns void and is not marked PreserveSig, so a failing HRESULT from the
        /// native side surfaces as a COMException instead of an error code; results come back
        /// through out parameters.
        /// </summary>
        void GetPortEnabled(out int PortEnabled);
        
        void SetPortEnabled([System.Runtime.InteropServices.In] int PortEnabled);
        
        void GetError(out int errorCode);
        
        /// <summary>
        /// The description is returned as a BSTR, which the marshaler converts to a managed string
        /// and frees; the caller owns nothing native afterwards.
        /// </summary>
        void GetErrorString([System.Runtime.InteropServices.In] int errorCode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ErrorString);
        
        void GetPortName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Name);
        
        /// <summary>
        /// The name is passed as a BSTR allocated by the marshaler for the duration of the call
        /// only.
        /// </summary>
        void SetPortName([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        void GetHeatSetpoint(out double DegreesCelsius);
        
        void SetHeatSetpoint([System.Runtime.InteropServices.In] double DegreesCelsius);
        
        void GetTemperature(out double DegreesCelsius);
        
        /// <summary>
        /// Kept next to GetTemperature as its own slot; the two differ in the native object, and
        /// their vtable positions must not be swapped.
        /// </summary>
        void GetTemperatureForced(out double DegreesCelsius);
        
        void SetNeedleState([System.Runtime.InteropServices.In] int NeedleState);
        
        void SetValveState([System.Runtime.InteropServices.In] int ValveState);
        
        void SetHeatState([System.Runtime.InteropServices.In] int HeatState);
        
        /// <summary>
        /// Takes an unsigned millisecond count, while ExecuteTimedOpenSI takes seconds as a double;
        /// 1.5 seconds there corresponds to 1500 here.
        /// </summary>
        void ExecuteTimedOpen([System.Runtime.InteropServices.In] uint Milliseconds);
        
        void GetHeatState(out int State);
        
        void GetNeedleState(out int State);
        
        void GetValveState(out int State);
        
        void GetInterlockOK(out int InterlockOK);
        
        /// <summary>
        /// Directive codes and the meaning of the returned data are defined by the native object;
        /// the signature only fixes that one int goes in and one int comes out.
        /// </summary>
        void ArbitrationDirective([System.Runtime.InteropServices.In] int Directive, out int pData);
        
        void GetValveOpenTime(out int Seconds);
        
        void GetHeatOnTime(out int Seconds);
        
        void GetIdleTime(out int Seconds);
        
        /// <summary>
        /// No arguments: the reset is driven entirely by the native object, which signals
        /// completion through EvResetPersistentData.
        /// </summary>
        void RefillResetPersistentData();
        
        void GetHeatProgress(out int Percent);
        
        /// <summary>
        /// Seconds as a double, so sub-second durations such as 0.25 are expressible without
        /// converting to milliseconds.
        /// </summary>
        void ExecuteTimedOpenSI([System.Runtime.InteropServices.In] double Seconds);
        
        void GetPortLocation([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Location);
        
        void SetPortLocation([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Location);
        
        /// <summary>
        /// Both limits travel in one call, so the native side sees the new pair together rather
        /// than a lower and an upper limit set separately.
        /// </summary>
        void SetHeatSetpointBoundaries([System.Runtime.InteropServices.In] double LowerDegreesCelsius, [System.Runtime.InteropServices.In] double UpperDegreesCelsius);
        
        void GetHeatSetpointBoundaries(out double pLowerDegreesCelsius, out double pUpperDegreesCelsius);
        
        /// <summary>
        /// Lifetime values, warning and error levels are all whole seconds in a signed int; the int
        /// range caps them at about 68 years.
        /// </summary>
        void GetRemainingLifetimeEstimate(out int pSecondsRemaining);
        
        void GetTotalLifetimeEstimate(out int pTotalLifetimeSeconds);
        
        void SetTotalLifetimeEstimate([System.Runtime.InteropServices.In] int TotalLifetimeSeconds);
        
        void GetRemainingLifetimeWarningLevel(out int pWarningLevelSeconds);
        
        void SetRemainingLifetimeWarningLevel([System.Runtime.InteropServices.In] int WarningLevelSeconds);
        
        void GetRemainingLifetimeErrorLevel(out int pErrorLevelSeconds);
        
        void SetRemainingLifetimeErrorLevel([System.Runtime.InteropServices.In] int ErrorLevelSeconds);
    }
    
#if false // Left out: repeats of IMdlGISPortEvents and its handler delegates, built from Event_xT.snk.cs.
    /// <summary>
    ///Event interface for  Port Object Events.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4096)]
    [System.Runtime.InteropServices.GuidAttribute("59C06790-47EF-11D6-8955-00B0D0C47F36")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMdlGISPortEvents {
        
        /// <summary>
        ///EvHeatStateChanged method.
        ///Dispatch identifier: 1
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig| System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvHeatStateChanged(int nEventID, int nData);
        
        /// <summary>
        ///EvNeedleStateChanged method.
        ///Dispatch identifier: 2
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig| System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvNeedleStateChanged(int nEventID, int nData);
        
        /// <summary>
        ///EvValveStateChanged method.
        ///Dispatch identifier: 3
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig| System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvValveStateChanged(int nEventID, int nData);
        
        /// <summary>
        ///EvError method.
        ///Dispatch identifier: 4
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig| System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvError(int nEventID, int nData);
        
        /// <summary>
        ///EvInterlockChanged method.
        ///Dispatch identifier: 5
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig| System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvInterlockChanged(int nEventID, int nData);
        
        /// <summary>
        ///EvResetPersistentData method.
        ///Dispatch identifier: 6
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig| System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvResetPersistentData(int nEventID, int nData);
        
        /// <summary>
        ///EvEnableChanged method.
        ///Dispatch identifier: 7
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig| System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvEnableChanged(int nEventID, int nData);
        
        /// <summary>
        ///EvSimulation method.
        ///Dispatch identifier: 8
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig| System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvSimulation(int nEventID, int nData);
        
        /// <summary>
        ///EvHeatProgressChanged method.
        ///Dispatch identifier: 9
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig| System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvHeatProgressChanged(int nEventID, int nData);
        
        /// <summary>
        ///EvHeatSetpointChanged method.
        ///Dispatch identifier: 10
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig| System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvHeatSetpointChanged(int nEventID, int nData);
        
        /// <summary>
        ///EvHeatBoundariesChanged method.
        ///Dispatch identifier: 11
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig| System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvHeatBoundariesChanged(int nEventID, int nData);
        
        /// <summary>
        ///EvTemperatureChanged method.
        ///Dispatch identifier: 12
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig| System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvTemperatureChanged(int nEventID, int nData);
        
        /// <summary>
        ///EvPortNameChanged method.
        ///Dispatch identifier: 13
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig| System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvPortNameChanged(int nEventID, int nData);
        
        /// <summary>
        ///EvPortLocationChanged method.
        ///Dispatch identifier: 14
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig| System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvPortLocationChanged(int nEventID, int nData);
        
        /// <summary>
        ///EvPortRemainingLifetime method.
        ///Dispatch identifier: 15
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig| System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvPortRemainingLifetime(int nEventID, int nData);
        
        /// <summary>
        ///EvPortRemainingLifetimeWarning method.
        ///Dispatch identifier: 16
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig| System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvPortRemainingLifetimeWarning(int nEventID, int nData);
        
        /// <summary>
        ///EvPortRemainingLifetimeError method.
        ///Dispatch identifier: 17
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig| System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvPortRemainingLifetimeError(int nEventID, int nData);
        
        /// <summary>
        ///EvPortHeaterOnTimeChanged method.
        ///Dispatch identifier: 18
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig| System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvPortHeaterOnTimeChanged(int nEventID, int nData);
        
        /// <summary>
        ///EvPortValveOpenTimeChanged method.
        ///Dispatch identifier: 19
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig| System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvPortValveOpenTimeChanged(int nEventID, int nData);
    }
    
    /// <summary>
    /// Delegates mirror the event interface one to one; each has the same two-int signature as its
    /// IMdlGISPortEvents method so a sink can forward the arguments unchanged. ComVisible(false)
    /// keeps them out of any exported type library.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IMdlGISPortEvents_EvEnableChangedEventHandler(int nEventID, int nData);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IMdlGISPortEvents_EvErrorEventHandler(int nEventID, int nData);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IMdlGISPortEvents_EvHeatBoundariesChangedEventHandler(int nEventID, int nData);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IMdlGISPortEvents_EvHeatProgressChangedEventHandler(int nEventID, int nData);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IMdlGISPortEvents_EvHeatSetpointChangedEventHandler(int nEventID, int nData);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IMdlGISPortEvents_EvHeatStateChangedEventHandler(int nEventID, int nData);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IMdlGISPortEvents_EvInterlockChangedEventHandler(int nEventID, int nData);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IMdlGISPortEvents_EvNeedleStateChangedEventHandler(int nEventID, int nData);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IMdlGISPortEvents_EvPortHeaterOnTimeChangedEventHandler(int nEventID, int nData);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IMdlGISPortEvents_EvPortLocationChangedEventHandler(int nEventID, int nData);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IMdlGISPortEvents_EvPortNameChangedEventHandler(int nEventID, int nData);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IMdlGISPortEvents_EvPortRemainingLifetimeErrorEventHandler(int nEventID, int nData);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IMdlGISPortEvents_EvPortRemainingLifetimeEventHandler(int nEventID, int nData);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IMdlGISPortEvents_EvPortRemainingLifetimeWarningEventHandler(int nEventID, int nData);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IMdlGISPortEvents_EvPortValveOpenTimeChangedEventHandler(int nEventID, int nData);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IMdlGISPortEvents_EvResetPersistentDataEventHandler(int nEventID, int nData);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IMdlGISPortEvents_EvSimulationEventHandler(int nEventID, int nData);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IMdlGISPortEvents_EvTemperatureChangedEventHandler(int nEventID, int nData);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IMdlGISPortEvents_EvValveStateChangedEventHandler(int nEventID, int nData);
#endif
    /// <summary>
    /// Unlike IMdlGISPort, these methods return their values directly. Without PreserveSig the
    /// interop layer still treats the native HRESULT as the call status and maps the declared
    /// return type onto the trailing out parameter. Vtable order must match the native interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("D5427801-0FF9-4E3B-A90C-C8826EFFD1DA")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    public interface IMdlLoadLock {
        
        /// <summary>
        /// The enum return is marshaled as its underlying integer; its members must keep the values
        /// the native side uses.
        /// </summary>
        enMdlLoadLockArmState GetArmState();
        
        void RunArmCommand([System.Runtime.InteropServices.In] enMdlLoadLockArmCommand Command);
        
        enMdlLoadLockClampState GetClampState();
        
        void RunClampCommand([System.Runtime.InteropServices.In] enMdlLoadLockClampCommand Command);
        
        /// <summary>
        /// Presence and state getters return int, not bool, so the raw value reaches the caller
        /// without conversion.
        /// </summary>
        int GetCarrierOnArmPresent();
        
        int GetCarrierOnStagePresent();
        
        int GetDockingStationPresent();
        
        int GetLedLoadState();
        
        void SetLedLoadState([System.Runtime.InteropServices.In] int State);
        
        int GetLedUnloadState();
        
        void SetLedUnloadState([System.Runtime.InteropServices.In] int State);
        
        int GetCapsuleCoverPresent();
        
        int GetSensorLedsStateRefCounted();
        
        /// <summary>
        /// The name marks this light as reference counted in the native object, so callers should
        /// pair each switch-on with a switch-off rather than assume one call sets the final state.
        /// </summary>
        void SetSensorLedsStateRefCounted([System.Runtime.InteropServices.In] int lightOn);
        
        int GetIsIgst();
    }
    
    /// <summary>
    /// Separate diagnostic interface with its own GUID, obtained from the object by QueryInterface
    /// (a cast in managed code) rather than through IMdlLoadLock. Slot order must match the native
    /// definition.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("C4384E9B-BCD3-4EB0-9C44-EBCF8B03BB9E")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    public interface IMdlLoadLockDiagnostic {
        
        /// <summary>
        /// Four getters with one numbered slot each; the numbering is part of the vtable layout, so
        /// none may be merged or reordered.
        /// </summary>
        int GetCable1Installed();
        
        int GetCable2Installed();
        
        int GetCable3Installed();
        
        int GetCable4Installed();
        
        int GetPowerOk();
        
        /// <summary>
        /// Rails with both polarities report two values per call; the 5V rail reports only the
        /// positive value, so its signature has a single out parameter.
        /// </summary>
        void GetPowerSupply15V(out double PositiveValue, out double NegativeValue);
        
        void GetPowerSupply5V(out double PositiveValue);
        
        void GetPowerSupply12V(out double PositiveValue, out double NegativeValue);
        
        enMdlLoadLockDiagnosticMotorArmState GetMotorArmState();
        
        enMdlLoadLockDiagnosticMotorClampState GetMotorClampState();
        
        int GetCapsuleCoverSensorOk();
    }
}
