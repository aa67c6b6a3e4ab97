/*
 * Declares managed bindings for COM objects that handle positioning, detectors, retractable
 * devices, sample control and quantification settings, plus the enums and fixed-layout structs
 * passed across that boundary. Each ComImport class is created from its Guid and holds no managed
 * logic. The runtime forwards every extern InternalCall member to the matching slot of the COM
 * object, so results come from the native side and failing HRESULTs surface as exceptions. The
 * structs use sequential layout with explicit packing, so field order and widths are the native
 * format. Events are wired through the source interfaces named in each ComSourceInterfaces
 * attribute.
 */
namespace Rendario.XT.Instrument.gen {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using Rendario.XT.Imaging.gen;
    using Rendario.Imaging.gen;
    using Rendario.XT.Common.gen;
    using xTInstrument;

    
    /// <summary>
    /// The ComSourceInterfaces string is a null-separated list ended by the double null, so a
    /// further event interface would go before that terminator. ClassInterfaceType.None exposes no
    /// class interface, so callers reach members through the implemented interfaces or these extern
    /// methods.
    /// </summary>
    [ComImport]
    [Guid("43D1753B-3D38-4100-8519-9455C09EA344")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IDBPositioningEvents\0\0")]
    public class PositioningClass : IDBPositioning, Positioning, IDBPositioningEvents_Event {
        
        /// <summary>
        /// There is no body here, as with every extern method in this class; the runtime dispatches
        /// the call to the COM object. DispId fixes the dispatch ID that late-bound callers use, so
        /// renumbering it breaks them.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void WaitUntilMoveReady();
        
        /// <summary>
        /// Emergency goes across as a COM boolean, the default marshalling for bool in COM calls.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void StopMoving([In] bool Emergency);
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void Recover();
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void AcknowledgeTouchAlarm();
        
        /// <summary>
        /// CallType defaults to the synchronous value, so a caller that omits it gets that mode.
        /// Optional defaults are compiled into each call site, so a change here only reaches
        /// callers that are rebuilt.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void HomeAllAxes([In] enCallType CallType = enCallType.enCallType_Synchronous);
        
        /// <summary>
        /// AxesMask is passed through as a plain int; this wrapper does not check which bits are
        /// set.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void HomeAxes([In] int AxesMask, [In] enCallType CallType = enCallType.enCallType_Synchronous);
        
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void ImageTrackZ([In] double Speed);
        
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void ImageTrackRotation([In] double Speed);
        
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void ImageTrackTilt([In] double Speed);
        
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void RotateView([In] double Rotation, [In] bool Relative, [In] enCallType CallType = enCallType.enCallType_Synchronous);
        
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void MoveReference();
        
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void RecalculateAlignment();
        
        /// <summary>
        /// The callee fills the PosUserAlignment struct, and the marshaler copies it out to the
        /// caller.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void GetUserAlignment([Out] out PosUserAlignment CurrAlign);
        
        /// <summary>
        /// get_Coincidence and set_Coincidence share DispId 18, which pairs them as the get and put
        /// halves of one dispatch property rather than two separate methods.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  Position get_Coincidence();
        
        /// <summary>
        /// Position is passed by ref, so the native side receives a pointer to the struct instead
        /// of a by-value copy on the call.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void set_Coincidence([In] ref Position Coincidence);
        
        /// <summary>
        /// Lock and Unlock are separate calls, and this class does not pair them, so a caller that
        /// locks must make sure Unlock runs itself, for example in a finally block.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void LockPositioning();
        
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void UnlockPositioning();
        
        /// <summary>
        /// The file path goes across as a BSTR; this wrapper does not check whether the file
        /// exists.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void LoadZTiltMapData([In, MarshalAs(UnmanagedType.BStr)] string ZTiltMapFile);
        
        /// <summary>
        /// ClientId comes back as the same uint type that SetStageLock takes, so a client registers
        /// once and passes that id on each later lock change.
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void RegisterStageLockClient([In, MarshalAs(UnmanagedType.BStr)] string LockString, [Out] out uint ClientId);
        
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void SetStageLock([In] uint ClientId, [In] int LockStatus);
        
        /// <summary>
        /// The callee fills both outputs; the marshaler converts the BSTR for LockString to a
        /// managed string and releases the native copy.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void GetStageLockStatus([Out] out int LockStatus, [Out, MarshalAs(UnmanagedType.BStr)] out string LockString);
        
        /// <summary>
        /// Unlike HomeAllAxes, CallType has no default here, so every caller must state the call
        /// mode explicitly.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void HomeAllAxesExceptRotation([In] enCallType CallType);
        
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void GetActiveStageMapFileName([Out, MarshalAs(UnmanagedType.BStr)] out string ActiveStageMapFileName);
        
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void GetActiveRotationMapFileName([Out, MarshalAs(UnmanagedType.BStr)] out string ActiveRotationMapFileName);
    }
    
    /// <summary>
    /// The three values 0 to 2 are exclusive choices, not bits to combine.
    /// </summary>
    public enum PostLoadActionSetup {
        
        PostLoadActionSetup_No = 0,
        
        PostLoadActionSetup_Yes = 1,
        
        PostLoadActionSetup_UserSelection = 2,
    }

    /// <summary>
    /// The members are distinct powers of two, so they can be OR-ed: 1 | 2 = 3 asks for beams on
    /// plus a move to the default position. The enum has no Flags attribute, so 3 prints as "3",
    /// and (3 == PostLoadActions_PostLoadSwitchBeamsOn) is false. Test single members with a
    /// bitwise AND instead.
    /// </summary>
    public enum PostLoadActions {
        
        PostLoadActions_PostLoadNone = 0,
        
        PostLoadActions_PostLoadSwitchBeamsOn = 1,
        
        PostLoadActions_PostLoadMoveToDefaultPosition = 2,
        
        PostLoadActions_PostLoadMoveToDefaultEucentricZ = 4,
        
        PostLoadActions_PostLoadMoveToDefaultOrientation = 8,
        
        PostLoadActions_PostLoadMoveToFirstPositionInFile = 16,
    }

    
    /// <summary>
    /// Several detector interfaces are implemented over one COM object. The four Segment accessors
    /// are explicit IQuadBSD2 implementations, so they are reachable only through an IQuadBSD2
    /// reference.
    /// </summary>
    [ComImport]
    [Guid("941FBF5B-CA08-44E9-81E8-F897CDCE9FBD")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IDetectorEvents\0\0")]
    public class QuadBSDClass : IQuadBSD, QuadBSD, IDetectorEvents_Event, IQuadBSD2, ISegmentedDetector, ISegmentedDetector2, IDetector {
        
        /// <summary>
        /// The attribute declares the native argument as a C-style array of six ints; nothing here
        /// checks the length of the managed array passed in.
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void SetChannelsSettings([In, MarshalAs(UnmanagedType.LPArray, SizeConst=6)] int[] ChannelCombination);
        
        /// <summary>
        /// The return is marshalled as an interface pointer and wrapped by the runtime, so calls on
        /// the result go back to the COM object.
        /// </summary>
        extern Segment IQuadBSD2.A {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern Segment IQuadBSD2.b {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern Segment IQuadBSD2.C {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern Segment IQuadBSD2.D {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// With no MarshalAs attribute, this int array uses the default COM array marshalling (a
        /// SAFEARRAY), unlike the fixed-length pointer form that SetChannelsSettings uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void SetSegmentsSettings([In] int[] SegmentsSetting);
        
        /// <summary>
        /// Begin, Commit and Rollback are forwarded like every other member. This class keeps no
        /// transaction state and enforces no order between them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void BeginSegmentTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void CommitSegmentTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void RollbackSegmentTransaction();
    }
    
    /// <summary>
    /// With Pack=8 and sequential layout, field order and padding are part of the native contract;
    /// reordering or retyping a field shifts every later offset.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    [Guid("20957685-DB99-4A1D-A95C-2170B2EFEC89")]
    public struct QuantAnalysisSettings {
        
        ///enQuantCorrectionType->Rendario.XT.Instrument.gen.enQuantCorrectionType
        public enQuantCorrectionType CorrectionType;
        
        ///enQuantFittingType->Rendario.XT.Instrument.gen.enQuantFittingType
        public enQuantFittingType FitType;
        
        public int OxygenAtoms;
        
        /// <summary>
        /// UseCompounds and UseCorrections are 16-bit integers rather than bool, which keeps each
        /// field exactly two bytes wide in the layout.
        /// </summary>
        public short UseCompounds;
        
        public short UseCorrections;
        
        public double Overvoltage;
    }
    
    /// <summary>
    /// Worked layout under Pack=8: five doubles fill offsets 0 to 39, the int sits at 40, four
    /// padding bytes follow, and MinimumHandledTakeoffChangeDeg starts at 48, for 56 bytes in all.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    [Guid("A90133EB-E5A6-420F-A407-B2D7DD269D36")]
    public struct QuantDetectorInstallation {
        
        public double DetectorCrystalAreaSqMillimetre;
        
        public double DetectorPortAzimuthDeg;
        
        public double DetectorPortMountingAngleDeg;
        
        public double DetectorSlidingDistanceMetre;
        
        public double DetectorOptimalWorkingDistanceMetre;
        
        /// <summary>
        /// This is the only field here that is not a double, which is why padding follows it.
        /// </summary>
        public int QuantParametersChangeFuseLengthMilliseconds;
        
        public double MinimumHandledTakeoffChangeDeg;
    }
    
    /// <summary>
    /// The enum fields take the width of their underlying types, so changing the base type of any
    /// of those enums moves every field after it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    [Guid("CF212DEF-9F3E-48D8-A6B1-E6A8E3DDC1E7")]
    public struct QuantDetectorSettings {
        
        ///enQuantDetectorTypes->Rendario.XT.Instrument.gen.enQuantDetectorTypes
        public enQuantDetectorTypes detectorType;
        
        ///enQuantDetectorSubtypes->Rendario.XT.Instrument.gen.enQuantDetectorSubtypes
        public enQuantDetectorSubtypes DetectorSubtype;
        
        ///enQuantWindowTypes->Rendario.XT.Instrument.gen.enQuantWindowTypes
        public enQuantWindowTypes WindowType;
        
        ///enQuantContaminationTypes->Rendario.XT.Instrument.gen.enQuantContaminationTypes
        public enQuantContaminationTypes ContaminationType;
        
        public double WindowThicknessMetre;
        
        public double DeadLayerMetre;
        
        public double ContactLayerThicknessMetre;
        
        public double ContaminationLayerThicknessMetre;
        
        public double TakeoffAngleRad;
        
        public double CrystalAreaSqMetre;
        
        public double CrystalThicknessMetre;
        
        ///enQuantContactTypes->Rendario.XT.Instrument.gen.enQuantContactTypes
        public enQuantContactTypes ContactMaterial;
        
        ///enQuantCoatingTypes->Rendario.XT.Instrument.gen.enQuantCoatingTypes
        public enQuantCoatingTypes WindowCoatingMaterial;
        
        public double WindowCoatingThicknessMetre;
        
        public double BackgroundExponent;
        
        public double BackgroundLowAdjust;
        
        ///enQuantEDSBoardRev->Rendario.XT.Instrument.gen.enQuantEDSBoardRev
        public enQuantEDSBoardRev EDSBoardRev;
        
        public double ZeroWidthEV;
    }
    
    /// <summary>
    /// Worked layout under Pack=8: five doubles occupy 0 to 39 and TimeConstantNanoSec sits at 40.
    /// Four padding bytes move TiltRad to 48, the next two doubles reach 71, and SiMaximal sits at
    /// 72. The struct is padded to 80 bytes so that each element of an array stays eight-byte
    /// aligned.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    [Guid("F443FB51-054C-4DEF-993C-478B1EC3019E")]
    public struct QuantSpectrumParameters {
        
        public double EnergyPerChannelEV;
        
        public double EnergyChannelZeroEV;
        
        public double LiveTimeSec;
        
        public double DeadTimeSec;
        
        public double RealTimeSec;
        
        public int TimeConstantNanoSec;
        
        public double TiltRad;
        
        public double BeamEnergyEV;
        
        public double BeamCurrentA;
        
        public short SiMaximal;
    }
    
    /// <summary>
    /// The four sub-structs are embedded by value in this order, and each is aligned to its largest
    /// field, capped at eight. Swapping two members changes every offset after the first one.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    [Guid("81AC11EC-446D-421B-B798-847A19A736AD")]
    public struct QuantificationSettings {
        
        ///QuantDetectorSettings->Rendario.XT.Instrument.gen.QuantDetectorSettings
        public QuantDetectorSettings Detector;
        
        ///QuantAnalysisSettings->Rendario.XT.Instrument.gen.QuantAnalysisSettings
        public QuantAnalysisSettings Analysis;
        
        ///QuantSpectrumParameters->Rendario.XT.Instrument.gen.QuantSpectrumParameters
        public QuantSpectrumParameters Spectrum;
        
        ///QuantDetectorInstallation->Rendario.XT.Instrument.gen.QuantDetectorInstallation
        public QuantDetectorInstallation Installation;
    }
    
    /// <summary>
    /// The fields run Top, Left, Bottom, Right, which differs from the Left, Right, Top, Bottom
    /// parameter order of ReducedAreaSettingsClass.GetPosition and SetPosition, so copy between
    /// them by name. The four doubles take 32 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct ReducedAreaRect {
        
        public double Top;
        
        public double Left;
        
        public double Bottom;
        
        public double Right;
    }
    
    [ComImport]
    [Guid("A961353C-E7D9-497B-BD25-FBC9656A4973")]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IReducedAreaSettingsEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class ReducedAreaSettingsClass : IReducedAreaSettings, ReducedAreaSettings, IReducedAreaSettingsEvents_Event {
        
        /// <summary>
        /// Width, Height and Depth come back together through out parameters in one call.
        /// ScanResolution holds the same three ints in the same order.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void GetResolution([Out] out int Width, [Out] out int Height, [Out] out int Depth);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void SetResolution([In] int Width, [In] int Height, [In] int Depth);
        
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void GetPosition([Out] out double Left, [Out] out double Right, [Out] out double Top, [Out] out double Bottom);
        
        /// <summary>
        /// The parameters run Left, Right, Top, Bottom; named arguments keep the mapping explicit,
        /// because a positional mix-up moves the area without any error.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void SetPosition([In] double Left, [In] double Right, [In] double Top, [In] double Bottom);
    }
    
    /// <summary>
    /// There are two values, 0 and 1; the enum name is referenced exactly as spelled, so renaming
    /// it changes every use.
    /// </summary>
    public enum RestricitonGeometryType {
        
        HyperCube = 0,
        
        HyperCylinder = 1,
    }
    
    [ComImport]
    [Guid("E6D6FF58-9510-4A2B-ABE2-6A5D92C58783")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IRetractableDetectorEvents\0\0")]
    public partial class RetractableDetectorClass : IRetractableDetector, RetractableDetector, IRetractableDetectorEvents_Event, IRetractableDetector2 {
        
        /// <summary>
        /// Insert and Retract take no CallType, unlike SetTargetValue, so the call mode is whatever
        /// the COM object applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void Insert();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void Retract();
        
        /// <summary>
        /// Returns the enDetectorType value reported by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  enDetectorType GetConnected();
    }
    
    [ComImport]
    [Guid("58D4BF83-B89E-415F-9B0D-A31E740F7566")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IRetractableDeviceEvents\0\0")]
    public partial class RetractableDeviceClass : IRetractableDevice, RetractableDevice, IRetractableDeviceEvents_Event {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void Insert();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void Retract();
    }
    
    /// <summary>
    /// Inserting (2) and Retracting (4) lie between the resting values 1 and 3, while 0 and 5 fall
    /// outside that cycle. A loop that waits for 1 or 3 also needs to stop on 0 or 5.
    /// </summary>
    public enum RetractableDeviceState {
        
        enRetractableDeviceState_Unavailable = 0,
        
        enRetractableDeviceState_Retracted = 1,
        
        enRetractableDeviceState_Inserting = 2,
        
        enRetractableDeviceState_Inserted = 3,
        
        enRetractableDeviceState_Retracting = 4,
        
        enRetractableDeviceState_Error = 5,
    }
    
    [ComImport]
    [Guid("6892F1DC-7972-41C7-8A7D-62F4A43085C0")]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IRetractableStateControlEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class RetractableStemStateControlClass : IRetractableStemStateControl, RetractableStemStateControl, IRetractableStateControlEvents_Event {
        
        /// <summary>
        /// CallType defaults to synchronous, as in PositioningClass, so omitting it gives that
        /// mode.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void SetTargetValue([In] enRetractableStemState State, [In] enCallType CallType = enCallType.enCallType_Synchronous);
    }
    
    /// <summary>
    /// Three doubles with no padding take 24 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    [Guid("D7485EE2-2B1E-4E81-A1F7-310147C3D913")]
    public struct Rule {
        
        public double low;
        
        public double high;
        
        public double tolerance;
    }
    
    /// <summary>
    /// Voltages are handed out as control-item interfaces rather than plain numbers, while the
    /// default grid voltage comes back as a double.
    /// </summary>
    [ComImport]
    [Guid("3017E8EC-3649-446C-A89F-FA44448CF5F3")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IDetectorEvents\0\0")]
    public class SEDClass : ISED, SED, IDetectorEvents_Event, IDetector {
        
        /// <summary>
        /// The control item arrives through an out interface pointer wrapped by the runtime, so
        /// later calls on it go to the COM object rather than to a snapshot.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void ScintillatorVoltage([Out, MarshalAs(UnmanagedType.Interface)] out Rendario.XT.Common.gen.ControlItemFloat Scintillator);
        
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void GridVoltage([Out, MarshalAs(UnmanagedType.Interface)] out Rendario.XT.Common.gen.ControlItemFloat Grid);
        
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void DefaultGridVoltage([Out] out double DefaultGrid);
    }
    
    [ComImport]
    [Guid("3F2F05C0-E053-42FC-BBB4-F4A0BA8783DC")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IDetectorEvents\0\0")]
    public class SICDClass : ISICD, SICD, IDetectorEvents_Event, IDetector {
        
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void GridVoltage([Out, MarshalAs(UnmanagedType.Interface)] out Rendario.XT.Common.gen.ControlItemFloat Grid);
        
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void DefaultGridVoltage([Out] out double DefaultGridVoltage);
    }
    
    
    /// <summary>
    /// Annular segment settings, segment transactions and indexed segment access are combined here.
    /// The indexer and the two Segment accessors are explicit ISTEM3_2 members, usable only through
    /// that interface.
    /// </summary>
    [ComImport]
    [Guid("1B0D839F-8D03-4411-BF37-5390D6D05E38")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IDetectorEvents\0\0")]
    public class STEM3Class : ISTEM3, STEM3, IDetectorEvents_Event, ISTEM3_2, ISegmentedDetector, ISegmentedDetector2, IDetector {
        
        /// <summary>
        /// The bool array is returned through default COM array marshalling, and each element is
        /// converted from its native boolean form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  bool[] GetAnnularSegmentsSettings();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void SetAnnularSegmentsSettings([In] bool[] SegmentsSetting);
        
        /// <summary>
        /// This wrapper does not consult this value before SetAnnularSegmentsSettings; any such
        /// check belongs to the caller or the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  bool GetAnnularSegmentsConfigurable();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void BeginSegmentTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void CommitSegmentTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void RollbackSegmentTransaction();
        
        /// <summary>
        /// The indexer takes an int segment id and returns an interface pointer; this wrapper does
        /// no range checking on the id.
        /// </summary>
        extern Segment ISTEM3_2.this[[In] int segmentId] {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        extern Segment ISTEM3_2.BF {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        extern Segment ISTEM3_2.DF {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
    
    /// <summary>
    /// SampleControlClass and SampleControl2Class share the SetSample, GetSamplesOnPosition and
    /// SetSampleAllowed signatures. They differ in GetSampleInfo, where the second class also takes
    /// a holder id and returns ISampleInfo2.
    /// </summary>
    [ComImport]
    [Guid("79E6BB49-239C-4F4E-B3D2-CBCB32CFF371")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.ISampleControlEvents\0\0")]
    public class SampleControlClass : ISampleControl, SampleControl, ISampleControlEvents_Event {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void SetSample([In, MarshalAs(UnmanagedType.BStr)] string sampleName);
        
        /// <summary>
        /// MaskedCoordinates is passed by value, and the string array comes back through default
        /// COM array marshalling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  string[] GetSamplesOnPosition([In] MaskedCoordinates rawPosition);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern  ISampleInfo GetSampleInfo([In, MarshalAs(UnmanagedType.BStr)] string sampleID);
        
        /// <summary>
        /// Allowed goes across as a COM boolean and sampleID as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void SetSampleAllowed([In, MarshalAs(UnmanagedType.BStr)] string sampleID, [In] bool Allowed);
    }
    
    [ComImport]
    [Guid("B387C01F-D684-4F03-A929-F496D92452C3")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.ISampleControl2Events\0\0")]
    public class SampleControl2Class : ISampleControl2, SampleControl2, ISampleControl2Events_Event {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void SetSample([In, MarshalAs(UnmanagedType.BStr)] string sampleName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  string[] GetSamplesOnPosition([In] MaskedCoordinates rawPosition);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern  ISampleInfo2 GetSampleInfo([In, MarshalAs(UnmanagedType.BStr)] string holderId, [In, MarshalAs(UnmanagedType.BStr)] string sampleID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void SetSampleAllowed([In, MarshalAs(UnmanagedType.BStr)] string sampleID, [In] bool Allowed);
    }
    
    /// <summary>
    /// The values run 0 to 3, so stepping by one modulo four cycles them: (3 + 1) % 4 = 0 takes
    /// Right back to Down.
    /// </summary>
    public enum SampleLoadOrientation {
        
        Down = 0,
        
        Left = 1,
        
        Up = 2,
        
        Right = 3,
    }

    /// <summary>
    /// Values 1 and 2 are separate bits, so both types together are 3; test them with a bitwise
    /// AND, as with PostLoadActions.
    /// </summary>
    public enum SamplePositionTypeMask {

        GenericSamplePositionType = 1,

        DetailSamplePositionType = 2,
    }

    public enum SampleTrackingType {
        
        SampleTracking_None = 0,
        
        SampleTracking_Wafer = 1,
        
        SampleTracking_Lamela = 2,
    }
    
    /// <summary>
    /// The values 0 to 3 are single choices, not bits.
    /// </summary>
    public enum ScanAlignmentIndexType {
        
        enScanAlignmentReference = 0,
        
        enScanAlignmentOpticsIndex = 1,
        
        enScanAlignmentAcquisitionTime = 2,
        
        enScanAlignmentDwellTime = 3,
    }
    
    /// <summary>
    /// Pack=4 here instead of 8: the three ints sit at 0, 4 and 8 for 12 bytes, with no padding
    /// under either packing.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct ScanResolution {
        
        public int Width;
        
        public int Height;
        
        public int Depth;
    }
}
