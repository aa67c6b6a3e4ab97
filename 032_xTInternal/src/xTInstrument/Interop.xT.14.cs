/*
 * Declares the .NET faces of a COM instrument-control library so managed code can drive session
 * handling, specimen exchange, scanning, detectors, beam, status, stage and lens-mode objects.
 * Each class is a ComImport coclass whose Guid selects the COM class that the runtime creates when
 * the class is constructed; its extern InternalCall methods hold no managed body, so every call is
 * forwarded to that COM object. DispId values fix the dispatch number for each member.
 * ComSourceInterfaces names the event interface a class raises. The enums and structs at the end
 * carry values across the same boundary, so their numbering and field layout must match the COM
 * side.
 */
namespace xTInstrument {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ClassInterfaceType.None keeps the runtime from producing an extra class interface, so only
    /// the listed interfaces are exposed; the trailing "\0" ends the null-separated list of event
    /// interface names that ComSourceInterfaces expects.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("xTInstrument.ISpecimenExchangeEvents\0")]
    [GuidAttribute("396FC4BD-78EA-4CAB-B114-D42375E4EBC1")]
    [ComImportAttribute()]
    public class SpecimenExchangeClass : ISpecimenExchange, SpecimenExchange, ISpecimenExchangeEvents_Event {
        
        /// <summary>
        /// Dispatch ID 3 binds this call to the COM member; changing the number would route it to a
        /// different member or fail at dispatch time.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3)]
        public virtual extern void ExecutePostLoadActions();
    }

    /// <summary>
    /// Session coclass: its methods log a user in and out, start and stop a session, join or leave
    /// it, and lock the instrument, each a direct call into the COM object.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("xTInstrument.ISessionEvents\0")]
    [GuidAttribute("753C6337-699D-4C2E-84E0-C0AFE8C0C581")]
    [ComImportAttribute()]
    public class SessionClass : ISession, Session, ISessionEvents_Event {
        
        /// <summary>
        /// Both strings are marshaled as BSTRs for the call; the COM side receives them as BSTR
        /// values rather than as .NET strings.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        public virtual extern void Login([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string UserName, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string Password);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        public virtual extern void Logout();
        
        /// <summary>
        /// StartSession and StopSession, like Join and Disjoin, are separate dispatch members (6,
        /// 7, 9, 10), so each call reaches its own COM method.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(6)]
        public virtual extern void StartSession();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(7)]
        public virtual extern void StopSession();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(9)]
        public virtual extern void Join();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(10)]
        public virtual extern void Disjoin();
        
        /// <summary>
        /// The description travels as a BSTR alongside the lock request; UnlockInstrument takes no
        /// argument.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(12)]
        public virtual extern void LockInstrument([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string Description);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(13)]
        public virtual extern void UnlockInstrument();
        
        /// <summary>
        /// Results come back through the two out ints, both 32-bit; any failure surfaces as the
        /// exception the runtime raises for the returned COM error.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(17)]
        public virtual extern void QueryStartupNotifyServer(out int serverIP, out int serverPort);
        
        /// <summary>
        /// A 64-bit cookie is passed split into two 32-bit halves: for a value v, pass (int)(v
        /// &amp; 0xFFFFFFFF) as the low part and (int)(v &gt;&gt; 32) as the high part, so
        /// 0x0000000100000002 becomes low 2 and high 1.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(18)]
        public virtual extern void NotifyClientStartup([InAttribute()] int clientNetworkCookieLowDWord, [InAttribute()] int clientNetworkCookieHighDWord, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string clientProcessName, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string clientRemoteMachineName);
        
        /// <summary>
        /// Takes no arguments, so the COM side must tell which client stops from state of its own.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(19)]
        public virtual extern void NotifyClientStop();
    }

    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("xTInstrument.IScanningEvents\0")]
    [GuidAttribute("A609E001-83D3-4F5B-B393-96E8A32C880F")]
    [ComImportAttribute()]
    public partial class ScanningClass : IScanning, Scanning, IScanningEvents_Event {
        
        /// <summary>
        /// All three values are returned through out parameters in one call, so width, height and
        /// depth are read together.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(6)]
        public virtual extern void GetResolution(out int Width, out int Height, out int Depth);
        
        /// <summary>
        /// Width, height and depth are sent in one call; SetResolution uses dispatch ID 7 and
        /// GetResolution 6.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(7)]
        public virtual extern void SetResolution([InAttribute()] int Width, [InAttribute()] int Height, [InAttribute()] int Depth);
        
        /// <summary>
        /// The get_ prefix marks a COM property that takes parameters, exposed here as a method;
        /// the frame time is computed by the COM object from the given width, height and dwell time
        /// without applying them.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(13)]
        public virtual extern double get_CalculatedFrameTime([InAttribute()] int Width, [InAttribute()] int Height, [InAttribute()] double DwellTime);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(15)]
        public virtual extern void RestartScan();
        
        /// <summary>
        /// Line and frame time variants with a 2 suffix take line integration and a mains-lock flag
        /// on top of width, height and dwell time; the bool is marshaled by the default rules for
        /// COM calls.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(25)]
        public virtual extern double get_CalculatedLineTime2([InAttribute()] int Width, [InAttribute()] int Height, [InAttribute()] double DwellTime, [InAttribute()] int LineIntegration, [InAttribute()] bool MainsLock);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(26)]
        public virtual extern double get_CalculatedFrameTime2([InAttribute()] int Width, [InAttribute()] int Height, [InAttribute()] double DwellTime, [InAttribute()] int LineIntegration, [InAttribute()] bool MainsLock);
        
        /// <summary>
        /// Returns an int computed from the scan size, dwell time, line integration and four edge
        /// values whose names start with RA, passed as doubles.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(27)]
        public virtual extern int get_MaximalScanInterlacingParameterValue([InAttribute()] int Width, [InAttribute()] int Height, [InAttribute()] double DwellTime, [InAttribute()] int LineIntegration, [InAttribute()] double RALeft, [InAttribute()] double RARight, [InAttribute()] double RATop, [InAttribute()] double RABottom);
        
        /// <summary>
        /// Applies all seven scan settings in a single COM call rather than through separate
        /// setters.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(28)]
        public virtual extern void ApplyParameterSet([InAttribute()] int Width, [InAttribute()] int Height, [InAttribute()] int Depth, [InAttribute()] double DwellTime, [InAttribute()] int LineIntegration, [InAttribute()] int ScanInterlacing, [InAttribute()] bool MainsLock);
    }

    /// <summary>
    /// Implements ITLD, ITLD3 and IDetector together, so one object serves callers holding any of
    /// these interfaces; dispatch IDs 20 to 24 match those used by TLDClass.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("xTInstrument.IDetectorEvents\0")]
    [GuidAttribute("02A2A833-0461-4381-AE8D-24DBFA421B8C")]
    [ComImportAttribute()]
    public class TLD3Class : ITLD3, TLD3, IDetectorEvents_Event, ITLD, IDetector {
        
        /// <summary>
        /// The out value is received as a COM interface pointer wrapped for managed use; the caller
        /// reads or changes the voltage through that Common.ControlItemFloat object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(20)]
        public virtual extern void ScintillatorVoltage([MarshalAs(UnmanagedType.Interface)] out Common.ControlItemFloat Scintillator);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(21)]
        public virtual extern void SuctionTubeVoltage([MarshalAs(UnmanagedType.Interface)] out Common.ControlItemFloat SuctionTube);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(22)]
        public virtual extern void DefaultSuctionTubeVoltage(out double DefaultSuctionTube);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(23)]
        public virtual extern void MirrorVoltage([MarshalAs(UnmanagedType.Interface)] out Common.ControlItemFloat Mirror);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(24)]
        public virtual extern void DefaultMirrorVoltage(out double DefaultMirror);
        
        /// <summary>
        /// Stage bias members use dispatch IDs 30 and 31 and are declared on this class and not on
        /// TLDClass.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(30)]
        public virtual extern void StageBiasVoltage([MarshalAs(UnmanagedType.Interface)] out Common.ControlItemFloat StageBias);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(31)]
        public virtual extern void DefaultStageBiasVoltage(out double DefaultStageBias);
        
        /// <summary>
        /// Explicit ITLD implementations: a call made through an ITLD reference lands here instead
        /// of on the public virtual members above, and is forwarded to the COM object as well.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void ITLD.ScintillatorVoltage([MarshalAs(UnmanagedType.Interface)] out Common.ControlItemFloat Scintillator);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void ITLD.SuctionTubeVoltage([MarshalAs(UnmanagedType.Interface)] out Common.ControlItemFloat SuctionTube);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void ITLD.DefaultSuctionTubeVoltage(out double DefaultSuctionTube);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void ITLD.MirrorVoltage([MarshalAs(UnmanagedType.Interface)] out Common.ControlItemFloat Mirror);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void ITLD.DefaultMirrorVoltage(out double DefaultMirror);
    }

    /// <summary>
    /// Same five detector voltage members and dispatch IDs as TLD3Class, without the stage bias
    /// pair or the explicit ITLD members.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("xTInstrument.IDetectorEvents\0")]
    [GuidAttribute("96F231B1-3C61-49CD-8B61-5CAC9EADA64D")]
    [ComImportAttribute()]
    public class TLDClass : ITLD, TLD, IDetectorEvents_Event, IDetector {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(20)]
        public virtual extern void ScintillatorVoltage([MarshalAs(UnmanagedType.Interface)] out Common.ControlItemFloat Scintillator);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(21)]
        public virtual extern void SuctionTubeVoltage([MarshalAs(UnmanagedType.Interface)] out Common.ControlItemFloat SuctionTube);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(22)]
        public virtual extern void DefaultSuctionTubeVoltage(out double DefaultSuctionTube);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(23)]
        public virtual extern void MirrorVoltage([MarshalAs(UnmanagedType.Interface)] out Common.ControlItemFloat Mirror);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(24)]
        public virtual extern void DefaultMirrorVoltage(out double DefaultMirror);
    }

    /// <summary>
    /// Collection coclass: implementing IEnumerable lets foreach walk the COM collection through
    /// GetEnumerator below.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("FECE124D-511C-4BBF-B90F-CB690DE31B9C")]
    [ComImportAttribute()]
    public class SegmentsClass : ISegments, Segments, System.Collections.IEnumerable {
        
        /// <summary>
        /// Dispatch ID -4 is the standard COM new-enum member; the custom marshaler wraps the
        /// returned IEnumVARIANT in an IEnumerator, so MoveNext and Current pull items from the COM
        /// side.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Custom" +
            "Marshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Coclass with a single extra member shown, InstalledNew, under dispatch ID 5.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("1383FD67-D9A1-4DDC-8FA0-6C3B34188E2C")]
    [ComImportAttribute()]
    public class TungstenSourceClass : ITungstenSource, TungstenSource {
        
        /// <summary>
        /// Takes no data, so any information about the installed item has to be held by the COM
        /// object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(5)]
        public virtual extern void InstalledNew();
    }

    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("xTInstrument.ICPBeamEvents\0")]
    [GuidAttribute("834481D4-2115-45CA-BDED-4B437C7F62C2")]
    [ComImportAttribute()]
    public partial class TungstenElectronBeamClass : ITungstenElectronBeam, TungstenElectronBeam, ICPBeamEvents_Event {
        
        /// <summary>
        /// Parameterized property exposed as a method: the COM object computes a diameter from the
        /// given high voltage, spot and aperture diameter values and returns it as a double.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(24)]
        public virtual extern double get_ExpectedBeamDiameter([InAttribute()] double HV, [InAttribute()] double Spot, [InAttribute()] double ApertureDiameter);
    }

    /// <summary>
    /// FCanCreate marks this coclass as creatable in the type library flags; the class also
    /// enumerates through the new-enum member.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [GuidAttribute("50DFE574-D240-49AA-8A44-9B0D0C779EBD")]
    [ComImportAttribute()]
    public class StatusNodeClass : IStatusNode, StatusNode, System.Collections.IEnumerable {
        
        /// <summary>
        /// Two strings come back as BSTRs through out parameters, one worded for the user and one
        /// for service, from a single call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3)]
        public virtual extern void GetReason([MarshalAs(UnmanagedType.BStr)] out string reasonForUser, [MarshalAs(UnmanagedType.BStr)] out string reasonForService);
        
        /// <summary>
        /// Enumerated with foreach through the new-enum member and the same custom marshaler as
        /// SegmentsClass.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Custom" +
            "Marshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Status coclass that both raises status events and can be enumerated with foreach.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("xTInstrument.ISystemStatusEvents\0")]
    [GuidAttribute("D62FB1BE-FC8E-4CA7-A5FE-34ECC72A9DBA")]
    [ComImportAttribute()]
    public class SystemStatusClass : ISystemStatus, SystemStatus, ISystemStatusEvents_Event, System.Collections.IEnumerable {
        
        /// <summary>
        /// Dispatch ID -4 plus the custom marshaler turn the COM enumerator into an IEnumerator.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Custom" +
            "Marshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Selects a holder by name; it raises events through the interface named in
    /// ComSourceInterfaces.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("xTInstrument.IStemSampleHolderSelectorEvents\0")]
    [GuidAttribute("F669337E-7B87-41BE-80F1-234E1CB1A7EA")]
    [ComImportAttribute()]
    public class StemSampleHolderSelectorClass : IStemSampleHolderSelector, StemSampleHolderSelector, IStemSampleHolderSelectorEvents_Event {
        
        /// <summary>
        /// No DispId is given here, so the dispatch ID comes from the interface declaration on the
        /// COM side; the name is sent as a BSTR.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetHolder([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string holderName);
    }

    /// <summary>
    /// Coclass that reads and sets a two-coordinate position and raises spot-mode events.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("xTInstrument.ISpotModeSettingsEvents\0")]
    [GuidAttribute("8160A37F-5D5A-4805-B4F2-8B4387FDE8FA")]
    [ComImportAttribute()]
    public class SpotModeSettingsClass : ISpotModeSettings, SpotModeSettings, ISpotModeSettingsEvents_Event {
        
        /// <summary>
        /// Both coordinates are returned as doubles through out parameters in one call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(9)]
        public virtual extern void GetPosition(out double x, out double y);
        
        /// <summary>
        /// Sets x and y together, so the COM object never sees one coordinate changed without the
        /// other.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(10)]
        public virtual extern void SetPosition([InAttribute()] double x, [InAttribute()] double y);
    }

    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("xTInstrument.ITemperatureStageStateControlEvents\0")]
    [GuidAttribute("5507AA16-C928-4767-BA9F-865747276189")]
    [ComImportAttribute()]
    public partial class TemperatureStageStateControlClass : ITemperatureStageStateControl, TemperatureStageStateControl, ITemperatureStageStateControlEvents_Event {
        
        /// <summary>
        /// The optional CallType defaults to synchronous; as with any C# optional parameter, that
        /// value is compiled into each call site that omits it, so changing the default here does
        /// not affect already built callers.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        public virtual extern void SetTargetValue([InAttribute()] enTemperatureStageState State, [InAttribute()] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
    }

    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("xTInstrument.ITemperatureStagePreferenceStateControlEvents\0")]
    [GuidAttribute("5BDC03DE-10DA-4127-BAC6-4AF0EEA85947")]
    [ComImportAttribute()]
    public partial class TemperatureStagePreferenceStateControlClass : ITemperatureStagePreferenceStateControl, TemperatureStagePreferenceStateControl, ITemperatureStagePreferenceStateControlEvents_Event {
        
        /// <summary>
        /// Same pattern as the stage state control: an enum target plus an optional call type that
        /// defaults to synchronous.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        public virtual extern void SetTargetValue([InAttribute()] enTemperatureStagePreferencesState State, [InAttribute()] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
    }

    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("xTInstrument.ITemperatureStageHumidityStateControlEvents\0")]
    [GuidAttribute("9B2581AC-3B4B-4C76-98EC-238E27B34842")]
    [ComImportAttribute()]
    public partial class TemperatureStageHumidityStateControlClass : ITemperatureStageHumidityStateControl, TemperatureStageHumidityStateControl, ITemperatureStageHumidityStateControlEvents_Event {
        
        /// <summary>
        /// Sets the humidity preference state, again with a synchronous call type when the argument
        /// is omitted.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        public virtual extern void SetTargetValue([InAttribute()] enHumidityPreferenceState State, [InAttribute()] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
    }

    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("xTInstrument.ITemperatureStageProfileEvents\0")]
    [GuidAttribute("921DD3A3-EDA0-4250-A8A4-110DAF5DDC73")]
    [ComImportAttribute()]
    public partial class TemperatureStageProfileClass : ITemperatureStageProfile, TemperatureStageProfile, ITemperatureStageProfileEvents_Event {
        
        /// <summary>
        /// Lets foreach walk the profile through the new-enum member, with the custom marshaler
        /// wrapping the COM enumerator.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Custom" +
            "Marshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Returns a new profile line of the given type as a COM interface pointer wrapped for
        /// managed code.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ITemperatureStageProfileLine CreateLine([InAttribute()] enTemperatureStageProfileLineType LineType);
        
        /// <summary>
        /// Takes a line as an ITemperatureStageProfileLine interface and passes it to the COM
        /// object for removal.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3)]
        public virtual extern void RemoveLine([InAttribute()] [MarshalAs(UnmanagedType.Interface)] ITemperatureStageProfileLine Line);
        
        /// <summary>
        /// Removes every line in one COM call instead of calling RemoveLine for each.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4)]
        public virtual extern void RemoveAllLines();
    }

    /// <summary>
    /// Implements the lens-mode control interface, its event interface and
    /// _ISidewinderLensModeControlTest under one coclass.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("xTInstrument.ISidewinderLensModeControlEvents\0")]
    [GuidAttribute("792DDCC6-A8A0-45A0-A8D0-9AE85D0729E4")]
    [ComImportAttribute()]
    public class SidewinderLensModeClass : ISidewinderLensModeControl, SidewinderLensMode, ISidewinderLensModeControlEvents_Event, _ISidewinderLensModeControlTest {
        
        /// <summary>
        /// Synchronous by default unless a different call type is passed.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        public virtual extern void SetTargetValue([InAttribute()] enSidewinderLensMode State, [InAttribute()] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
        
        /// <summary>
        /// Sets the mode directly with no call-type argument; it has no DispId here, so its
        /// dispatch ID comes from the interface declaration.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetValue([InAttribute()] enSidewinderLensMode State);
        
        /// <summary>
        /// Returns the name of a given mode as a BSTR converted to a .NET string.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string StateName([InAttribute()] enSidewinderLensMode State);
        
        /// <summary>
        /// Selects a state by its name string instead of the enum value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetStateByName([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Marks a single mode as allowed or not through a bool flag, one state per call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetStateAllowed([InAttribute()] enSidewinderLensMode State, [InAttribute()] bool Allowed);
    }
    
    /// <summary>
    /// Enum values cross the COM boundary as plain integers, so each member must keep the number it
    /// has here; 0 is the unknown case.
    /// </summary>
    public enum SpecimenExchangeSamplePresent {
        
        SpecimenExchangeSamplePresent_PresentUnknown = 0,
        
        SpecimenExchangeSamplePresent_PresentClamped = 1,
        
        SpecimenExchangeSamplePresent_PresentUnclamped = 2,
    }
    
    /// <summary>
    /// Device kinds numbered 0 to 4; inserting or reordering members would shift what the COM side
    /// reads.
    /// </summary>
    public enum SpecimenExchangeDeviceType {
        
        SpecimenExchangeDevice_Loadlock = 0,
        
        SpecimenExchangeDevice_WaferLoadlock = 1,
        
        SpecimenExchangeDevice_ManualLoader = 2,
        
        SpecimenExchangeDevice_ManualExchange = 3,
        
        SpecimenExchangeDevice_AutoLoader = 4,
    }
    
    /// <summary>
    /// Service state numbered 0 to 2, with Off as 0.
    /// </summary>
    public enum SpecimenExchangeServiceState {
        
        SpecimenExchangeServiceState_Off = 0,
        
        SpecimenExchangeServiceState_On = 1,
        
        SpecimenExchangeServiceState_Align = 2,
    }
    
    /// <summary>
    /// Exchange states numbered 0 to 6; because values are explicit, new members must take new
    /// numbers instead of renumbering these.
    /// </summary>
    public enum SpecimenExchangeState {
        
        SpecimenExchangeState_ManualLoading = 0,
        
        SpecimenExchangeState_Busy = 1,
        
        SpecimenExchangeState_ReadyForPostLoadActions = 2,
        
        SpecimenExchangeState_Available = 3,
        
        SpecimenExchangeState_Unavailable = 4,
        
        SpecimenExchangeState_Error = 5,
        
        SpecimenExchangeState_Service = 6,
    }
    
    /// <summary>
    /// Sequential layout with Pack=8 keeps fields in declared order with the same alignment as the
    /// native structure, so adding, removing or reordering fields breaks the match with the COM
    /// side.
    /// </summary>
    [StructLayoutAttribute(LayoutKind.Sequential, Pack=8)]
    public struct StageDescriptionType {
        
        /// <summary>
        /// The three ints are 32-bit, each takes four bytes in the layout ahead of the Position
        /// fields.
        /// </summary>
        public int StageTypeID;
        
        public int ControllableAxes;
        
        public int ReadableAxes;
        
        /// <summary>
        /// Position values are embedded inline, so their own layout forms part of this structure's
        /// layout.
        /// </summary>
        public Position UpperLimits;
        
        public Position LowerLimits;
        
        public Position TrackSpeed;
        
        /// <summary>
        /// The Has flags are 16-bit shorts, not bools; changing their type would change the
        /// structure's size and offsets.
        /// </summary>
        public short HasNonEndlessRotation;
        
        public short HasKleinStacking;
        
        public short HasHighResDevice;
        
        public short HasAxisClamps;

        public short HasMiniTilt;
    }
    
    /// <summary>
    /// Two doubles in sequence with Pack=8, so the structure is 16 bytes with x first and y second.
    /// </summary>
    [StructLayoutAttribute(LayoutKind.Sequential, Pack=8)]
    public struct SpotPosition {
        
        public double x;
        
        public double y;
    }
}
