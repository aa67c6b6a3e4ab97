/*
 * Declares the managed face of a COM automation API for an instrument. The classes are ComImport
 * types whose extern members the runtime forwards to the COM object registered under each class
 * Guid. Creating one with new activates that object. Calls then go through the interfaces the
 * class lists, and event subscriptions go through the source interface named in
 * ComSourceInterfaces. The enums and sequential structs cross the same boundary, so their member
 * values, field orders and packing form a binary contract with the COM side and must not be
 * reordered or renumbered.
 */
namespace Rendario.XT.Instrument.gen {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using xTInstrument;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is exposed for this type, so callers reach
    /// the object through IScanning, Scanning and IScanningEvents_Event. The source-interface list
    /// string ends in two null characters, the terminator the attribute expects after each listed
    /// interface name.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A609E001-83D3-4F5B-B393-96E8A32C880F")]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IScanningEvents\x0\x0")]
    public class ScanningClass : IScanning, Scanning, IScanningEvents_Event {
        
        /// <summary>
        /// Returns all three values from one COM call through out parameters, so a caller gets a
        /// matching set instead of three separate reads; SetResolution takes the same triple as
        /// inputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void GetResolution(out int Width, out int Height, out int Depth);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void SetResolution([In()] int Width, [In()] int Height, [In()] int Depth);
        
        /// <summary>
        /// Takes a candidate width, height and dwell time as inputs and returns a computed double,
        /// so a caller can ask for the time of a setting without applying it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern double get_CalculatedFrameTime([In()] int Width, [In()] int Height, [In()] double DwellTime);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void RestartScan();
        
        /// <summary>
        /// The 2 variants add LineIntegration and MainsLock to the same inputs. Late-bound callers
        /// find members by these DispId numbers, so 25 and 26 must stay as they are.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern double get_CalculatedLineTime2([In()] int Width, [In()] int Height, [In()] double DwellTime, [In()] int LineIntegration, [In()] bool MainsLock);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        public virtual extern double get_CalculatedFrameTime2([In()] int Width, [In()] int Height, [In()] double DwellTime, [In()] int LineIntegration, [In()] bool MainsLock);
        
        /// <summary>
        /// Takes the scan size, dwell time and line integration together with four bounds, RALeft,
        /// RARight, RATop and RABottom, and returns an int. Its name pairs it with the
        /// ScanInterlacing argument of ApplyParameterSet.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        public virtual extern int get_MaximalScanInterlacingParameterValue([In()] int Width, [In()] int Height, [In()] double DwellTime, [In()] int LineIntegration, [In()] double RALeft, [In()] double RARight, [In()] double RATop, [In()] double RABottom);
        
        /// <summary>
        /// Sends every scan setting in one call, whereas SetResolution covers only Width, Height
        /// and Depth. All seven arguments are In and by value, so nothing flows back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        public virtual extern void ApplyParameterSet([In()] int Width, [In()] int Height, [In()] int Depth, [In()] double DwellTime, [In()] int LineIntegration, [In()] int ScanInterlacing, [In()] bool MainsLock);
    }
    
    /// <summary>
    /// With Pack=4 and four 4-byte fields, the offsets are 0, 4, 8 and 12 for a 16-byte struct, as
    /// long as enSegmentationType keeps the default int size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    [Guid("8A7939D6-20FB-4703-8C4C-CBF13A296127")]
    public struct SegmentationSettings {
        
        public int numberOfLayers;
        
        public enSegmentationType segmentationType;
        
        public int segmentMinimumSize;
        
        public int slic0BreakupFactor;
    }
    
    /// <summary>
    /// Because it implements System.Collections.IEnumerable, a foreach over an instance calls
    /// GetEnumerator below and walks the COM collection.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("FECE124D-511C-4BBF-B90F-CB690DE31B9C")]
    public class SegmentsClass : ISegments, Segments, System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 is the standard COM identifier for a collection's new-enumerator member. The
        /// custom marshaler wraps the returned COM IEnumVARIANT as a managed IEnumerator, so
        /// MoveNext and Current are served by the COM enumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
            "tomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("753C6337-699D-4C2E-84E0-C0AFE8C0C581")]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.ISessionEvents\x0\x0")]
    public class SessionClass : ISession, Session, ISessionEvents_Event {
        
        /// <summary>
        /// Both arguments are marshaled as BSTR, the COM string type, and are inputs only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Login([In()] [MarshalAs(UnmanagedType.BStr)] string UserName, [In()] [MarshalAs(UnmanagedType.BStr)] string Password);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Logout();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void StartSession();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void StopSession();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void Join();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void Disjoin();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void LockInstrument([In()] [MarshalAs(UnmanagedType.BStr)] string Description);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void UnlockInstrument();
        
        /// <summary>
        /// Hands back the address and the port as two ints through out parameters. serverIP arrives
        /// as a single int, not text, so any string form has to be built by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern void QueryStartupNotifyServer(out int serverIP, out int serverPort);
        
        /// <summary>
        /// A 64-bit cookie travels here as two 32-bit halves. For a cookie c, a caller passes
        /// (int)c as the low DWord and (int)(c &gt;&gt; 32) as the high one, so 0x0000000500000007
        /// becomes 7 and 5.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void NotifyClientStartup([In()] int clientNetworkCookieLowDWord, [In()] int clientNetworkCookieHighDWord, [In()] [MarshalAs(UnmanagedType.BStr)] string clientProcessName, [In()] [MarshalAs(UnmanagedType.BStr)] string clientRemoteMachineName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern void NotifyClientStop();
    }
    
    /// <summary>
    /// Lists _ISidewinderLensModeControlTest among its interfaces. The members below with no DispId
    /// attribute get no dispatch identifier from this class.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("792DDCC6-A8A0-45A0-A8D0-9AE85D0729E4")]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.ISidewinderLensModeControlEvents\x0\x0")]
    public class SidewinderLensModeClass : ISidewinderLensModeControl, SidewinderLensMode, ISidewinderLensModeControlEvents_Event, _ISidewinderLensModeControlTest {
        
        /// <summary>
        /// When CallType is omitted, C# writes enCallType_Execute into the calling code at compile
        /// time. Changing this default therefore only reaches callers after they are rebuilt.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void SetTargetValue([In()] enSidewinderLensMode State, [In()] Rendario.XT.Common.gen.enCallType CallType = Rendario.XT.Common.gen.enCallType.enCallType_Execute);
        
        /// <summary>
        /// Takes only the state, with no CallType argument, unlike SetTargetValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetValue([In()] enSidewinderLensMode State);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string StateName([In()] enSidewinderLensMode State);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetStateByName([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetStateAllowed([In()] enSidewinderLensMode State, [In()] bool Allowed);
    }
    
    /// <summary>
    /// Uses the same ISightPositionEvents source interface as SightPositionClass, so one handler
    /// type can subscribe to either class.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("63621992-337D-403B-9B12-0E9BC40C386F")]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.ISightPositionEvents\x0\x0")]
    public class SightPosition2Class : ISightPosition2, SightPosition2, ISightPositionEvents_Event {
        
        /// <summary>
        /// Target is passed by ref with In, so the caller must supply an assignable Position
        /// variable rather than a property or a temporary. The strategy is marshaled as a COM
        /// interface pointer. CreateDefaultSightPositionMoveStrategy returns one for callers that
        /// have none of their own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610678272)]
        public virtual extern void MoveToSightPositionWithTargetPosition([In()] enSightPosition targetSightPosition, [In()] ref Position Target, [In()] [MarshalAs(UnmanagedType.Interface)] ISightPositionMoveStrategy strategy);
        
        /// <summary>
        /// Takes the same three arguments as MoveToSightPositionWithTargetPosition but returns an
        /// int instead of moving, so it can be called first with identical inputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610678273)]
        public virtual extern int IsMoveToSightPositionWithTargetPositionAllowed([In()] enSightPosition targetSightPosition, [In()] ref Position Target, [In()] [MarshalAs(UnmanagedType.Interface)] ISightPositionMoveStrategy strategy);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610678274)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISightPositionMoveStrategy CreateDefaultSightPositionMoveStrategy();
    }
    
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("C0F30F8C-2AF9-4472-A5B7-B0DD6805A312")]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.ISightPositionEvents\x0\x0")]
    public class SightPositionClass : ISightPosition, SightPosition, ISightPositionEvents_Event {
        
        /// <summary>
        /// These DispIds continue from those of SightPosition2Class, starting at 1610678275.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610678275)]
        public virtual extern void SetCurrentSightPositionWithoutMove([In()] enSightPosition newSightPosition);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610678276)]
        public virtual extern void MoveToSightPosition([In()] enSightPosition targetSightPosition);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610678277)]
        public virtual extern void Stop();
        
        /// <summary>
        /// Like its counterpart in SightPosition2Class, it returns an int rather than a bool, so
        /// treat the value as the COM object defines it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610678278)]
        public virtual extern int IsMoveToSightPositionAllowed([In()] enSightPosition targetSightPosition);
    }
    
    /// <summary>
    /// The single member is numbered 1 explicitly, so no named member has the value 0, and a zeroed
    /// SimultaneousPortsEvent matches none of them.
    /// </summary>
    public enum SimultaneousPortsEvent {
        
        SimultaneousPortsEventGasApplicationsChanged = 1,
    }
    
    /// <summary>
    /// The members take 0, 1 and 2 in declaration order. These numbers cross the COM boundary, so
    /// inserting or reordering members changes what each number means.
    /// </summary>
    public enum SlicerAxisEvents {
        
        event_SlicerAxis_StateChanged,
        
        event_SlicerAxis_PositionChanged,
        
        event_SlicerAxis_ControllabilityChanged,
    }
    
    /// <summary>
    /// Uninitialized is 0, so a default SlicerAxisState reads as Uninitialized; Ready is 1, Moving
    /// is 2 and Error is 3.
    /// </summary>
    public enum SlicerAxisState {
        
        SlicerAxisState_Uninitialized,
        
        SlicerAxisState_Ready,
        
        SlicerAxisState_Moving,
        
        SlicerAxisState_Error,
    }
    
    /// <summary>
    /// Has the same six operations, DispIds and event interface as SlicerKnifeClass. The one
    /// difference is that Move here takes only a position, while the knife's Move also takes an
    /// ISlicerKnifeMoveStrategy.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("D3F099E7-A5E8-41C7-84E8-6020D9D6CD8E")]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.ISlicerAxisEvents\x0\x0")]
    public class SlicerFeedClass : ISlicerFeed, SlicerFeed, ISlicerAxisEvents_Event {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610678273)]
        public virtual extern void Home();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610678274)]
        public virtual extern void Stop();
        
        /// <summary>
        /// Returns both bounds from one call through out parameters. Move and StartJogging take a
        /// bare double with no range stated here, so these limits are how a caller learns the
        /// range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610678275)]
        public virtual extern void PositionLimits(out double minPosition, out double maxPosition);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610678277)]
        public virtual extern void VelocityLimits(out double minVelocity, out double maxVelocity);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610678278)]
        public virtual extern void StartJogging([In()] double joggingVelocity);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610678279)]
        public virtual extern void Move([In()] double Position);
    }
    
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("B2985E05-E71E-4328-B3E3-2524547412ED")]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.ISlicerAxisEvents\x0\x0")]
    public class SlicerKnifeClass : ISlicerKnife, SlicerKnife, ISlicerAxisEvents_Event {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610678273)]
        public virtual extern void Home();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610678274)]
        public virtual extern void Stop();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610678275)]
        public virtual extern void PositionLimits(out double minPosition, out double maxPosition);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610678277)]
        public virtual extern void VelocityLimits(out double minVelocity, out double maxVelocity);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610678278)]
        public virtual extern void StartJogging([In()] double joggingVelocity);
        
        /// <summary>
        /// The strategy is marshaled as a COM interface pointer, so it must be an object that
        /// implements ISlicerKnifeMoveStrategy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610678279)]
        public virtual extern void Move([In()] double Position, [In()] [MarshalAs(UnmanagedType.Interface)] ISlicerKnifeMoveStrategy strategy);
    }
    
    /// <summary>
    /// Pack=8 puts ID at offset 0 and Value at offset 8, leaving 4 bytes of padding after ID, for a
    /// total of 16 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    [Guid("A8E0BCF2-9F6B-4E56-997F-E6C346228F37")]
    public struct SlicerKnifeMoveVelocity {
        
        public int ID;
        
        public double Value;
    }
    
    /// <summary>
    /// Default is 0 and Custom is 1, so a zeroed value reads as Default.
    /// </summary>
    public enum SlicerKnifeMoveVelocityType {
        
        SlicerKnifeMoveVelocityType_Default,
        
        SlicerKnifeMoveVelocityType_Custom,
    }
    
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("BDE40AD4-61D9-4380-9ACC-958538418EBE")]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.ISlicerStateControlEvents\x0\x0")]
    public class SlicerStateControlClass : ISlicerStateControl, SlicerStateControl, ISlicerStateControlEvents_Event {
        
        /// <summary>
        /// As in the other state-control classes here, omitting CallType compiles in
        /// enCallType_Execute at the call site.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void SetTargetValue([In()] enSlicerControllerState State, [In()] Rendario.XT.Common.gen.enCallType CallType = Rendario.XT.Common.gen.enCallType.enCallType_Execute);
    }
    
    /// <summary>
    /// SpecimenExchangeState below has a ReadyForPostLoadActions member named after the one call
    /// this class declares.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("396FC4BD-78EA-4CAB-B114-D42375E4EBC1")]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.ISpecimenExchangeEvents\x0\x0")]
    public class SpecimenExchangeClass : ISpecimenExchange, SpecimenExchange, ISpecimenExchangeEvents_Event {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void ExecutePostLoadActions();
    }
    
    /// <summary>
    /// Values run from 0 for Loadlock to 4 for AutoLoader in declaration order.
    /// </summary>
    public enum SpecimenExchangeDeviceType {
        
        SpecimenExchangeDevice_Loadlock,
        
        SpecimenExchangeDevice_WaferLoadlock,
        
        SpecimenExchangeDevice_ManualLoader,
        
        SpecimenExchangeDevice_ManualExchange,
        
        SpecimenExchangeDevice_AutoLoader,
    }
    
    /// <summary>
    /// PresentUnknown is 0, so a default value reads as unknown rather than as clamped or
    /// unclamped.
    /// </summary>
    public enum SpecimenExchangeSamplePresent {
        
        SpecimenExchangeSamplePresent_PresentUnknown,
        
        SpecimenExchangeSamplePresent_PresentClamped,
        
        SpecimenExchangeSamplePresent_PresentUnclamped,
    }
    
    public enum SpecimenExchangeServiceState {
        
        SpecimenExchangeServiceState_Off,
        
        SpecimenExchangeServiceState_On,
        
        SpecimenExchangeServiceState_Align,
    }
    
    /// <summary>
    /// Seven states numbered 0 to 6. ManualLoading is 0 and so is the default value, and Service is
    /// 6.
    /// </summary>
    public enum SpecimenExchangeState {
        
        SpecimenExchangeState_ManualLoading,
        
        SpecimenExchangeState_Busy,
        
        SpecimenExchangeState_ReadyForPostLoadActions,
        
        SpecimenExchangeState_Available,
        
        SpecimenExchangeState_Unavailable,
        
        SpecimenExchangeState_Error,
        
        SpecimenExchangeState_Service,
    }
    
    /// <summary>
    /// Combines the state-setting members also seen on SidewinderLensModeClass with status,
    /// event-rate, timing and Abort members, and lists IControlItem among its interfaces.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("9E6E1741-651F-4F7F-B863-111F548A8D79")]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.ISpecimenShapeStateControlEvents\x0\x0")]
    public class SpecimenShapeStateControlClass : ISpecimenShapeStateControl, SpecimenShapeStateControl, ISpecimenShapeStateControlEvents_Event, Rendario.XT.Common.gen.IControlItem, _ISpecimenShapeStateControlTest {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void SetTargetValue([In()] enSpecimenShapeType State, [In()] Rendario.XT.Common.gen.enCallType CallType = Rendario.XT.Common.gen.enCallType.enCallType_Execute);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();
        
        /// <summary>
        /// This GetType hides object.GetType. Through a reference typed as this class it returns an
        /// enControlItemType, while through an object or interface reference the call resolves
        /// elsewhere.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Rendario.XT.Common.gen.enControlItemType GetType();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsControllable();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsChanging();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsAbortable();
        
        /// <summary>
        /// The Get and Set pair below handle one setting, which the setter's parameter names as a
        /// number of events per second.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetMaximumNumberOfEvents();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMaximumNumberOfEvents([In()] int NumberOfEventsPerSecond);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetExpectedChangeTime();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetTimeOutTime();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Abort();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetValue([In()] enSpecimenShapeType State);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string StateName([In()] enSpecimenShapeType State);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetStateByName([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetStateAllowed([In()] enSpecimenShapeType State, [In()] bool Allowed);
    }
    
    /// <summary>
    /// Under Pack=8 the twelve leading doubles fill bytes 0 to 95, and ResolutionX and ResolutionY
    /// sit at 96 and 100. PixelWidth, PixelHeight and TakeOfAngle follow at 104, 112 and 120, for
    /// 128 bytes in all.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    [Guid("6B9290B5-066C-47B4-A1AA-7F3151E4445B")]
    public struct SpectrumBoundParameters {
        
        public double LandingEnergy;
        
        public double SpecimenTilt;
        
        public double Current;
        
        public double ScanRotation;
        
        public double BeamShiftX;
        
        public double BeamShiftY;
        
        public double FieldOfView;
        
        public double PositionX;
        
        public double PositionY;
        
        public double PositionZ;
        
        public double PositionTilt;
        
        public double PositionRotation;
        
        public uint ResolutionX;
        
        public uint ResolutionY;
        
        public double PixelWidth;
        
        public double PixelHeight;
        
        public double TakeOfAngle;
    }
    
    /// <summary>
    /// Has no Guid, unlike the other structs here. Its counters match SpectrumParameters, except
    /// that the pulse-detect rate is split into two fields, there is no TotalPulseDetects, and it
    /// ends with the Data array.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct SpectrumData {
        
        public int numberOfChannels;
        
        public double energyPerChannel;
        
        public int outputCountsPerSecond;
        
        public int inputCountsPerSecond;
        
        public int pulseDetectsPerSecondInPulseProcessor;
        
        public int pulseDetectsPerSecondInPostProcessor;
        
        public double deadTimePercentage;
        
        public int detectorResetsPerSecond;
        
        public double liveTime;
        
        public double externalTime;
        
        public double realTime;
        
        public double idleTime;
        
        public int totalInputCounts;
        
        public int totalOutputCounts;
        
        /// <summary>
        /// A managed array reference, so this struct is not blittable and must be marshaled rather
        /// than copied byte for byte. Nothing here ties numberOfChannels to Data.Length, so check
        /// both before indexing.
        /// </summary>
        public int[] Data;
    }
    
    /// <summary>
    /// Both structs are embedded inline, not referenced. BoundParams takes bytes 0 to 127 and
    /// SpectrumParams starts at offset 128.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    [Guid("F30C57B7-3B6C-4CEA-8345-1925DD102731")]
    public struct SpectrumMetaData {
        
        public SpectrumBoundParameters BoundParams;
        
        public SpectrumParameters SpectrumParams;
    }
    
    /// <summary>
    /// With Pack=8 each double is aligned to 8, so 4 padding bytes follow numberOfChannels,
    /// PulseDetectsPerSecond and detectorResetsPerSecond. energyPerChannel lands at 8,
    /// deadTimePercentage at 32, liveTime at 48 and TotalPulseDetects at 88, and the size rounds up
    /// to 96.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    [Guid("2DF80B25-5E64-4976-990C-969B2222CA62")]
    public struct SpectrumParameters {
        
        public int numberOfChannels;
        
        public double energyPerChannel;
        
        public int outputCountsPerSecond;
        
        public int inputCountsPerSecond;
        
        public int PulseDetectsPerSecond;
        
        public double deadTimePercentage;
        
        public int detectorResetsPerSecond;
        
        public double liveTime;
        
        public double externalTime;
        
        public double realTime;
        
        public double idleTime;
        
        public int totalInputCounts;
        
        public int totalOutputCounts;
        
        public int TotalPulseDetects;
    }
    
    /// <summary>
    /// enSpotAlignmentBeam is 0 and enSpotAlignmentOpticsIndex is 1.
    /// </summary>
    public enum SpotAlignmentIndexType {
        
        enSpotAlignmentBeam,
        
        enSpotAlignmentOpticsIndex,
    }
    
    /// <summary>
    /// GetPosition and SetPosition pass x and y as two separate doubles rather than as a
    /// SpotPosition struct.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("8160A37F-5D5A-4805-B4F2-8B4387FDE8FA")]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.ISpotModeSettingsEvents\x0\x0")]
    public class SpotModeSettingsClass : ISpotModeSettings, SpotModeSettings, ISpotModeSettingsEvents_Event {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void GetPosition(out double x, out double y);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void SetPosition([In()] double x, [In()] double y);
    }
    
    /// <summary>
    /// Two doubles with no padding make 16 bytes; like SpectrumData, it has no Guid attribute.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct SpotPosition {
        
        public double x;
        
        public double y;
    }
}
