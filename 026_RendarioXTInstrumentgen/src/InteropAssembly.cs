/*
 * Gives managed code typed access to a set of COM classes for beam positioning, detectors,
 * electron-beam controls and element coloring, plus enums and structs passed to and from them.
 * Each ComImport class pairs a class identifier Guid with extern InternalCall methods that have no
 * managed body, so constructing one with new asks COM to create the object, and every call is
 * forwarded to it. Classes that list a ComSourceInterfaces entry expose that event interface to
 * managed subscribers through their matching _Event interface. The enums fix numeric values and
 * the Sequential structs fix field order and packing, both of which the COM side reads as raw
 * data. Nothing here holds managed state or enforces an order of calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using xTInstrument;

namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// The Guid is the class identifier handed to COM when this class is constructed.
    /// ClassInterfaceType.None means no class interface is produced, so callers reach the object
    /// only through the listed interfaces. The event interface name ends in two nulls because the
    /// attribute reads its list as null-delimited with a double-null terminator.
    /// </summary>
    [ComImport()]
    [Guid("CD497FE3-A212-48C6-AF84-B159A891BEBB")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IDBBeamPositioningEvents\0\0")]
    public class DBIonBeamPositioningClass : IDBIonBeamPositioning, DBIonBeamPositioning, IDBBeamPositioningEvents_Event, IDBBeamPositioning
    {
        
        /// <summary>
        /// Target is passed by reference but marked In, so results come back only through the three
        /// out parameters: the position actually used, the expected time in seconds and the int
        /// Limited. DispIds in this class skip from 13 to 21 and from 22 to 40, so a new member
        /// needs an unused number.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move([In()] ref Position Target, [In()] int Flags, out Position ActualTarget, out float ExpectedTimeInSeconds, out int Limited);
        
        /// <summary>
        /// Returns nothing; the single position is only handed to the COM object.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartTrack([In()] ref Position TargetAfter1Sec);
        
        /// <summary>
        /// Takes an ImagePos rather than a Position, with Flags forwarded as a plain int.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ImageGet([In()] ref ImagePos Position, [In()] int Flags);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ImageTrack([In()] ref ImagePos Position);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ImageShift([In()] ref ImagePos Position);
        
        /// <summary>
        /// Both positions are input-only references, and AxesMask is forwarded unchanged as an int.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ImageAlign([In()] ref Position Pos1, [In()] ref Position Pos2, [In()] int AxesMask);
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetBeamShift([In()] bool bCompensate);
        
        /// <summary>
        /// The result in the chosen coordinate system comes back through Converted, not through the
        /// ImagePosition reference.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ImageConvert([In()] ref ImagePos ImagePosition, [In()] enCoordinateSystemType System, out Position Converted);
        
        /// <summary>
        /// PosType selects which position and System selects the coordinate system; both are
        /// inputs, and the answer arrives only in Pos.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPosition([In()] enPositionType PosType, [In()] enCoordinateSystemType System, out Position Pos);
        
        /// <summary>
        /// Here System comes before the input, while ImageConvert takes the input first, so
        /// positional arguments can't be copied between the two calls.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConvertCoordinates([In()] enCoordinateSystemType System, [In()] ref Position Pos, out Position Converted);
        
        /// <summary>
        /// SizeParamIndex=0 points both arrays at Points as their element count, so one count
        /// describes both. For example, Points = 3 goes with three Specimen and three UserUnit
        /// entries.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetUserAlignment([In()] int Points, [In()] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0, SizeConst=3)] ImagePos[] Specimen, [In()] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0, SizeConst=3)] ImagePos[] UserUnit);
        
        /// <summary>
        /// Callers that omit Compensate send false.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCompensation([In()] ref Position Compensation, [In()] bool Compensate = false);
        
        /// <summary>
        /// Reads the compensation back through an out Position; SetCompensation is the writing
        /// counterpart.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCompensation(out Position Compensation);
        
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadStageMapData();
        
        /// <summary>
        /// Omitting CallType sends default(enCallType), the enum's zero value; Rotation and
        /// Relative are forwarded as given.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RotateCompucentric([In()] double Rotation, [In()] bool Relative, [In()] Rendario.XT.Common.gen.enCallType CallType = default(Rendario.XT.Common.gen.enCallType));
        
        [DispId(40)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CoupleZToFWD();
        
        [DispId(41)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void HeightMapInvalidate();
        
        /// <summary>
        /// From here on, each public member is repeated as an explicit IDBBeamPositioning
        /// implementation. A call made through an IDBBeamPositioning reference lands on these, not
        /// on the public virtual members, and both forward to the COM object. A signature change
        /// must therefore be made in both lists.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDBBeamPositioning.Move([In()] ref Position Target, [In()] int Flags, out Position ActualTarget, out float ExpectedTimeInSeconds, out int Limited);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDBBeamPositioning.StartTrack([In()] ref Position TargetAfter1Sec);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDBBeamPositioning.ImageGet([In()] ref ImagePos Position, [In()] int Flags);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDBBeamPositioning.ImageTrack([In()] ref ImagePos Position);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDBBeamPositioning.ImageShift([In()] ref ImagePos Position);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDBBeamPositioning.ImageAlign([In()] ref Position Pos1, [In()] ref Position Pos2, [In()] int AxesMask);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDBBeamPositioning.ResetBeamShift([In()] bool bCompensate);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDBBeamPositioning.ImageConvert([In()] ref ImagePos ImagePosition, [In()] enCoordinateSystemType System, out Position Converted);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDBBeamPositioning.GetPosition([In()] enPositionType PosType, [In()] enCoordinateSystemType System, out Position Pos);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDBBeamPositioning.ConvertCoordinates([In()] enCoordinateSystemType System, [In()] ref Position Pos, out Position Converted);
        
        /// <summary>
        /// Repeats the same shared-count array marshaling as the public SetUserAlignment.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDBBeamPositioning.SetUserAlignment([In()] int Points, [In()] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0, SizeConst=3)] ImagePos[] Specimen, [In()] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0, SizeConst=3)] ImagePos[] UserUnit);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDBBeamPositioning.SetCompensation([In()] ref Position Compensation, [In()] bool Compensate = false);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDBBeamPositioning.GetCompensation(out Position Compensation);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDBBeamPositioning.LoadStageMapData();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDBBeamPositioning.RotateCompucentric([In()] double Rotation, [In()] bool Relative, [In()] Rendario.XT.Common.gen.enCallType CallType = default(Rendario.XT.Common.gen.enCallType));
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDBBeamPositioning.CoupleZToFWD();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDBBeamPositioning.HeightMapInvalidate();
    }

    /// <summary>
    /// Exposes four parameterless commands with no return values. As with every non-PreserveSig COM
    /// call, a failing HRESULT reaches the caller as an exception.
    /// </summary>
    [ComImport()]
    [Guid("E74443E6-BA9E-4164-88B9-65D6DB2505B6")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IEBeamChargeNeutralizerEvents\0\0")]
    public class EBeamChargeNeutralizerClass : IEBeamChargeNeutralizer, EBeamChargeNeutralizer, IEBeamChargeNeutralizerEvents_Event
    {
        
        /// <summary>
        /// InsertNeedle pairs with RetractNeedle, and OpenValve pairs with CloseValve. The class
        /// keeps no record of which one was last requested.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertNeedle();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RetractNeedle();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenValve();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseValve();
    }

    [ComImport()]
    [Guid("6B9EB294-24DA-47E8-8B97-927C3740201C")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IEDSDataSourceEvents\0\0")]
    public partial class EDSDataSourceClass : IEDSDataSource, EDSDataSource, IEDSDataSourceEvents_Event
    {
        
        /// <summary>
        /// Start, Stop and Reset return nothing; any data is read back through GetSpectrum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Start();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        
        /// <summary>
        /// Returns a SpectrumData taken from the COM object on each call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern SpectrumData GetSpectrum();
    }

    /// <summary>
    /// Has a single member with value 0; the numbers, not the names, are what cross the COM
    /// boundary.
    /// </summary>
    public enum DetectorTypeCollectionEvents
    {
        event_DetectorTypeCollection_Changed = 0,
    }

    /// <summary>
    /// Shares the IDetectorEvents event interface with ETDClass, so handlers written for one match
    /// the other's events.
    /// </summary>
    [ComImport()]
    [Guid("8DD227C7-6437-45E8-A845-FC39A2057A10")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IDetectorEvents\0\0")]
    public class ESEMClass : IESEM, ESEM, IDetectorEvents_Event
    {
        
        /// <summary>
        /// The result is an interface pointer marshaled into a ControlItemFloat object through the
        /// out parameter, not a plain float.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnhancedContrastVoltage([MarshalAs(UnmanagedType.Interface)] out Rendario.XT.Common.gen.ControlItemFloat EnhancedContrast);
        
        /// <summary>
        /// DispId 21 also appears on ETDClass.GridVoltage; dispatch numbers are scoped per
        /// interface, so the two don't clash.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ModeVoltage([MarshalAs(UnmanagedType.Interface)] out Rendario.XT.Common.gen.ControlItemFloat Mode);
    }

    /// <summary>
    /// Unlike ESEMClass, this class also implements IDetector.
    /// </summary>
    [ComImport()]
    [Guid("23B11379-E6A2-4F12-8BD5-1AF62E5C33D4")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IDetectorEvents\0\0")]
    public class ETDClass : IETD, ETD, IDetectorEvents_Event, IDetector
    {
        
        /// <summary>
        /// Hands back a ControlItemFloat object through out, in the same way as ESEMClass.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScintillatorVoltage([MarshalAs(UnmanagedType.Interface)] out Rendario.XT.Common.gen.ControlItemFloat Scintillator);
        
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GridVoltage([MarshalAs(UnmanagedType.Interface)] out Rendario.XT.Common.gen.ControlItemFloat Grid);
    }

    [ComImport()]
    [Guid("2E45D2E2-BC40-45F2-A199-9823A9BFFDC8")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IElectronBeamAngleTypeForCP2ControlEvents\0\0")]
    public partial class ElectronBeamAngleTypeForCP2ControlClass : IElectronBeamAngleTypeForCP2Control, ElectronBeamAngleTypeForCP2Control, IElectronBeamAngleTypeForCP2ControlEvents_Event
    {
        
        /// <summary>
        /// The target is an enBeamAngleTypeForCP2 value; omitting CallType sends the enum's zero
        /// value.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTargetValue([In()] enBeamAngleTypeForCP2 State, [In()] Rendario.XT.Common.gen.enCallType CallType = default(Rendario.XT.Common.gen.enCallType));
    }

    [ComImport()]
    [Guid("7E1A115C-F793-46E1-A47F-00550781D923")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IElectronBeamBeamModeControlEvents\0\0")]
    public partial class ElectronBeamBeamModeControlClass : IElectronBeamBeamModeControl, ElectronBeamBeamModeControl, IElectronBeamBeamModeControlEvents_Event
    {
        
        /// <summary>
        /// The same pattern as the beam-angle control, with an enEBeamMode value instead.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTargetValue([In()] enEBeamMode State, [In()] Rendario.XT.Common.gen.enCallType CallType = default(Rendario.XT.Common.gen.enCallType));
    }

    /// <summary>
    /// Raises events through ICPBeamEvents rather than an interface named after the class.
    /// </summary>
    [ComImport()]
    [Guid("0DE459F2-6D6A-4ECA-94FB-4BF54D8BE0AF")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.ICPBeamEvents\0\0")]
    public class ElectronBeamClass : IElectronBeam, ElectronBeam, ICPBeamEvents_Event
    {
        
        /// <summary>
        /// Declared as a method named get_ExpectedBeamDiameter, so C# callers invoke it as a method
        /// with three doubles, not as a property. The COM object computes the returned double from
        /// HV, Spot and ApertureDiameter.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_ExpectedBeamDiameter([In()] double HV, [In()] double Spot, [In()] double ApertureDiameter);
        
        /// <summary>
        /// Only checks HV; the answer arrives in ValidHV and no value is set.
        /// </summary>
        [DispId(41)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsValidTargetHV([In()] double HV, out bool ValidHV);
        
        /// <summary>
        /// The working-distance counterpart of IsValidTargetHV, answering through ValidWD.
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsValidTargetWD([In()] double wd, out bool ValidWD);
        
        /// <summary>
        /// Keyed by HV, but returns the same MaxHV and MinWD pair as UHRModeWDLimits.
        /// </summary>
        [DispId(43)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UHRModeHVLimits([In()] double HV, out double MaxHV, out double MinWD);
        
        /// <summary>
        /// Keyed by wd, with the same output pair as UHRModeHVLimits.
        /// </summary>
        [DispId(44)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UHRModeWDLimits([In()] double wd, out double MaxHV, out double MinWD);
    }

    [ComImport()]
    [Guid("3025C646-9C5E-4BF8-9576-E75AC2F6937F")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IElectronBeamLensModeControlEvents\0\0")]
    public partial class ElectronBeamLensModeClass : IElectronBeamLensModeControl, ElectronBeamLensMode, IElectronBeamLensModeControlEvents_Event, _IElectronBeamLensModeControlTest
    {
        
        /// <summary>
        /// Only this member of the class carries a DispId; the other four rely on their interface
        /// declarations.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTargetValue([In()] enELensMode State, [In()] Rendario.XT.Common.gen.enCallType CallType = default(Rendario.XT.Common.gen.enCallType));
        
        /// <summary>
        /// Unlike SetTargetValue, this takes no CallType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetValue([In()] enELensMode State);
        
        /// <summary>
        /// The BSTR returned by COM is converted to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string StateName([In()] enELensMode State);
        
        /// <summary>
        /// Takes a name as a BSTR, the reverse direction of StateName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetStateByName([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Passes an enELensMode value together with a bool for that state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetStateAllowed([In()] enELensMode State, [In()] bool Allowed);
    }

    /// <summary>
    /// Declares no ComSourceInterfaces, so no events are exposed through this class.
    /// </summary>
    [ComImport()]
    [Guid("A84382DD-ADB2-4BFA-A464-D1B99FDEA28A")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ElectronSourceClass : ISchottkySource, ElectronSource
    {
        
        /// <summary>
        /// The only member declared here, reached through DispId 5.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InstalledNew();
    }

    /// <summary>
    /// Values are explicit, so reordering or inserting members keeps the numbers the COM side
    /// expects as long as each assignment stays.
    /// </summary>
    public enum ExchangeDeviceState
    {
        ExchangeDeviceState_Uninitialized = 0,
        ExchangeDeviceState_Initializing = 1,
        ExchangeDeviceState_Ready = 2,
        ExchangeDeviceState_Busy = 3,
        ExchangeDeviceState_Recovering = 4,
        ExchangeDeviceState_TAD = 5,
        ExchangeDeviceState_Error = 6,
    }

    /// <summary>
    /// Pack=4 with one int field gives a 4-byte struct.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    [Guid("62669583-9796-4FC6-BA8E-188C1137BFE0")]
    public struct ElementMapAnalysisSettings
    {
        public int justToDeclareAVariable;
    }

    /// <summary>
    /// The same single-int, 4-byte layout as ElementMapAnalysisSettings.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    [Guid("38FAA054-B57B-4B8E-9814-B6002D0F6B89")]
    public struct ElementMapColoringSettings
    {
        public int justToDeclareAVariable;
    }

    /// <summary>
    /// Seven doubles in declaration order give 56 bytes with no padding, and reordering fields
    /// changes what the COM side reads.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    [Guid("389EE03D-B646-4FD0-9912-1246C2164A92")]
    public struct ElementQuantificationAnalysisSettings
    {
        public double cMin;
        public double cMax;
        public double cSPL;
        public double nextAnalysisBase;
        /// <summary>
        /// With 8-byte doubles, the three shadow fields sit at offsets 32, 40 and 48.
        /// </summary>
        public double shadowThresholdFrac;
        public double shadowSigmoidGrowthRate;
        public double shadowSigmoidMidPointSigma;
    }

    /// <summary>
    /// FCanCreate marks the class as creatable. Its five methods read, replace, append, remove and
    /// clear Anchor entries addressed by int index.
    /// </summary>
    [ComImport()]
    [Guid("0E2F66A7-6FD4-428E-BD6F-23C42BADCCEC")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ElementQuantificationColorSettingsClass : IElementQuantificationColorSettings, ElementQuantificationColorSettings
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Anchor Get([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Set([In()] int Index, [In()] Anchor Anchor);
        
        /// <summary>
        /// The parameter keeps the name __MIDL__IElementQuantificationColorSettings0000, so callers
        /// should pass it positionally.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In()] Anchor __MIDL__IElementQuantificationColorSettings0000);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
    }

    /// <summary>
    /// Fields are laid out in declaration order with Pack=8, so doubles align on 8-byte boundaries
    /// after the enum and after the short.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    [Guid("1C6D2F25-B9DE-43DF-A8CF-18B3DA844357")]
    public struct ElementQuantificationRenderingSettings
    {
        public enSatDiffMode satDiffMode;
        public double constantFog;
        public double blurFactorRegular;
        public double blurMinRadiusRegularPx;
        public double blurFactorSlico;
        public double blurMinRadiusSlicoPx;
        /// <summary>
        /// Holds a 16-bit number rather than a bool, so callers assign a short value.
        /// </summary>
        public short blurEnabled;
        /// <summary>
        /// The managed field holds a reference to a double array.
        /// </summary>
        public double[] manualSatDiffs;
    }

    [ComImport()]
    [Guid("703974C6-E153-49B7-B317-3F455683BDAB")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IElementQuantificationColoringModeEvents\0\0")]
    public partial class ElementQuantificationColoringModeClass : IElementQuantificationColoringMode, ElementQuantificationColoringMode, IElementQuantificationColoringModeEvents_Event
    {
        
        /// <summary>
        /// Returns an array of CompositionItem for the point given by relX and relY.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern CompositionItem[] GetCompositionAt([In()] double relX, [In()] double relY);
    }

    [ComImport()]
    [Guid("00F1B83D-C232-4886-8E0A-25DE04F07B34")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IElementQuantificationColoringModeConfigEvents\0\0")]
    public partial class ElementQuantificationColoringModeConfigClass : IElementQuantificationColoringModeConfig, ElementQuantificationColoringModeConfig, IElementQuantificationColoringModeConfigEvents_Event
    {
        
        /// <summary>
        /// FileName is sent as a BSTR, and nothing is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExportDebugData([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
    }

    [ComImport()]
    [Guid("3FA296CE-32EC-475A-802C-87F1470E62A5")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IElementMapColoringModeConfigEvents\0\0")]
    public partial class ElementMapColoringModeConfigClass : IElementMapColoringModeConfig, ElementMapColoringModeConfig, IElementMapColoringModeConfigEvents_Event
    {
        
        /// <summary>
        /// Sends its FileName as a BSTR, in the same way as ExportDebugData.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExportEDSMappingDebugData([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
    }

    [ComImport()]
    [Guid("2E5BD6BC-AAD3-4901-8F4D-6AC2C7958F44")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IElementMapColoringModeEvents\0\0")]
    public partial class ElementMapColoringModeClass : IElementMapColoringMode, ElementMapColoringMode, IElementMapColoringModeEvents_Event
    {
        
        /// <summary>
        /// Takes a LineDefinition by value and returns a ColorMapWithIntensityScale.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ColorMapWithIntensityScale GetElementColorMap([In()] LineDefinition line);
    }

    /// <summary>
    /// Pack=8 places percentage on an 8-byte boundary after atomicNo and meaning.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    [Guid("6A8FD689-6ECD-47C5-ABF2-BF2DF390B15B")]
    public struct ElementWithPercentage
    {
        public int atomicNo;
        /// <summary>
        /// The enum type name enPercenageMeaning must be written exactly as spelled.
        /// </summary>
        public enPercenageMeaning meaning;
        public double percentage;
    }
}
