/*
 * Declares COM interop wrappers for stage, navigation, detector, probe, color and spectrum
 * objects, along with the structs and enums they exchange. Every class is a ComImport coclass with
 * no managed code: each method is extern with InternalCall, so `new` on a class creates the COM
 * object registered under its GUID and the runtime forwards every call to it. The structs use
 * sequential layout with explicit packing, so their field order and alignment match what the
 * native side reads. Data goes in through In-marked arguments and comes back through return values
 * and out parameters. Strings travel as BSTRs and object results as COM interface pointers.
 */
namespace Rendario.XT.Instrument.gen {
    using System;
    using System.Runtime.InteropServices;
    using xTInstrument;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("8C005907-78E0-4832-A5AF-E6F0E94F8CE6")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Rendario.XT.Instrument.gen.IBulkStageDeviceEvents\0\0")]
    public partial class BulkStageDeviceClass : IBulkStageDevice, BulkStageDevice, IBulkStageDeviceEvents_Event {
        
        /// <summary>
        /// Has no managed body. InternalCall tells the runtime to dispatch the call to the
        /// underlying COM object. ClassInterfaceType.None on the class means no class interface is
        /// generated, so callers reach these members through the implemented interfaces. The
        /// ComSourceInterfaces string is a null-separated list of event interface names ended by a
        /// double null; subscribers use the matching _Event interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
        
        /// <summary>
        /// Returns a CoordinateMask by value. GetHomedAxes and GetHomeableAxes return the same type
        /// as the mask HomeAxes takes, so a result from either can be passed straight to HomeAxes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CoordinateMask GetHomedAxes();
        
        /// <summary>
        /// Returns a CoordinateMask of the same type HomeAxes accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CoordinateMask GetHomeableAxes();
        
        /// <summary>
        /// The mask is marked In only. Nothing comes back to the caller through it, and the method
        /// returns void.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HomeAxes([System.Runtime.InteropServices.InAttribute()] CoordinateMask mask);
        
        /// <summary>
        /// GetLockedAxes and SetLockedAxes use the same CoordinateMask type. A mask read from one
        /// can be changed and written back with the other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CoordinateMask GetLockedAxes();
        
        /// <summary>
        /// Takes the whole locked-axes mask as a single In value rather than one axis per call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLockedAxes([System.Runtime.InteropServices.InAttribute()] CoordinateMask lockedAxes);
    }
    
    /// <summary>
    /// Sequential layout with Pack=8 places Center first and radius after it. Center holds two
    /// doubles (16 bytes) and radius adds 8, so the struct is 24 bytes.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    [System.Runtime.InteropServices.GuidAttribute("82C3549A-646A-450B-8441-AB229D09D657")]
    public struct BulkHolder2DCircle {
        
        /// <summary>
        /// Nested BulkHolder2DPoint stored inline. Its x and y occupy the first 16 bytes of the
        /// circle.
        /// </summary>
        public BulkHolder2DPoint Center;
        
        /// <summary>
        /// The radius follows Center at offset 16.
        /// </summary>
        public double radius;
    }
    
    /// <summary>
    /// Embeds a full BulkHolder2DCircle (24 bytes) and then two doubles at offsets 24 and 32, for
    /// 40 bytes in all. The field order must stay as declared, because sequential layout maps it
    /// directly onto the native structure.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    [System.Runtime.InteropServices.GuidAttribute("BC836AA6-029E-44E5-8E74-B8D84077A058")]
    public struct BulkHolder2DCircularSector {
        
        /// <summary>
        /// Inline circle: center point, then radius.
        /// </summary>
        public BulkHolder2DCircle Circle;
        
        /// <summary>
        /// Lower bound of the angle range, stored as a double right after the circle.
        /// </summary>
        public double MinAngle;
        
        /// <summary>
        /// Upper bound of the angle range, stored as the last double.
        /// </summary>
        public double MaxAngle;
    }
    
    /// <summary>
    /// Two doubles in declared order, 16 bytes with no padding under Pack=8. Used as the center of
    /// BulkHolder2DCircle.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    [System.Runtime.InteropServices.GuidAttribute("DD54ED9E-2923-4EA0-9FFD-E803AA9BDA85")]
    public struct BulkHolder2DPoint {
        
        /// <summary>
        /// First double at offset 0.
        /// </summary>
        public double x;
        
        /// <summary>
        /// Second double at offset 8.
        /// </summary>
        public double y;
    }
    
    /// <summary>
    /// Values start at 1, so default(BulkMoveStrategy), which is 0, matches no named member. Assign
    /// one of the two values explicitly before passing it on.
    /// </summary>
    public enum BulkMoveStrategy {
        
        /// <summary>
        /// Integer value 1 is passed across the interop boundary.
        /// </summary>
        StandardMove = 1,
        
        /// <summary>
        /// Integer value 2 is passed across the interop boundary.
        /// </summary>
        SafeStageMove = 2,
    }
    
    /// <summary>
    /// Another ComImport coclass whose methods have no managed bodies and are forwarded to the COM
    /// object. Its events come through IBulkStageNavigationEvents, and the members of the
    /// BulkStageNavigationEvents enum appear to identify those events.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("BB2D691E-1290-482A-84ED-C6055848487B")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Rendario.XT.Instrument.gen.IBulkStageNavigationEvents\0\0")]
    public class BulkStageNavigationClass : IBulkStageNavigation, BulkStageNavigation, IBulkStageNavigationEvents_Event {
        
        /// <summary>
        /// Returns a LinkingZtoWorkingDistanceState value. GetLinkingState, LinkZToWorkingDistance,
        /// GetLinkingAllowed and Unlink all work on the same linking subject on the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern LinkingZtoWorkingDistanceState GetLinkingState();
        
        /// <summary>
        /// Takes a NavigationViewType as its only In argument and returns nothing. Any result has
        /// to be read back afterward, for example with GetLinkingState.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LinkZToWorkingDistance(
                    [System.Runtime.InteropServices.InAttribute()] NavigationViewType forView);
        
        /// <summary>
        /// Returns a plain bool marshaled from the COM side. Its meaning is settled by the COM
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetLinkingAllowed();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern Coordinates ConvertPositionToCoordinates(
                    [System.Runtime.InteropServices.InAttribute()] ref ConvertPositionParameters @params, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fromSample, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ToSample);
        
        /// <summary>
        /// Inside this signature the parameter named System hides the System namespace. All three
        /// arguments are In-only, and the result is a single double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetEucentricDistance([System.Runtime.InteropServices.InAttribute()] Coordinates onPosition, [System.Runtime.InteropServices.InAttribute()] CoordinateSystemType System, [System.Runtime.InteropServices.InAttribute()] NavigationViewType forView);
        
        /// <summary>
        /// Takes a double named currentWD and a view type, both In. Returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GoToCoincidencePoint(
                    [System.Runtime.InteropServices.InAttribute()] double currentWD, 
                    [System.Runtime.InteropServices.InAttribute()] NavigationViewType forView);
        
        /// <summary>
        /// Takes no arguments and returns nothing. It is the counterpart to LinkZToWorkingDistance
        /// in name only, as far as this declaration shows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Unlink();
        
        /// <summary>
        /// Returns a StageDescriptionType by value from the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern StageDescriptionType GetStageDetails();
        
        /// <summary>
        /// Takes no arguments and returns nothing. The call is forwarded directly to the COM
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AcknowledgeTouchAlarm();
    }
    
    /// <summary>
    /// Sequential layout with Pack=8. The two strings are marshaled as BSTR pointers, followed
    /// inline by a ConvertPositionParameters, mirroring the separate arguments of
    /// ConvertPositionToCoordinates.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct BulkStageConvertPositionParameters {
        
        /// <summary>
        /// Marshaled as a BSTR, so the struct holds a pointer to a length-prefixed string rather
        /// than inline characters.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string fromSample;
        
        /// <summary>
        /// Also a BSTR pointer, placed after fromSample. Note the capitalized name, which matches
        /// the ToSample parameter of ConvertPositionToCoordinates.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string ToSample;
        
        /// <summary>
        /// Nested struct stored inline after the two string pointers.
        /// </summary>
        public ConvertPositionParameters GenericParameters;
    }
    
    /// <summary>
    /// Explicit values 273 and 274 are used as given. They are consecutive, so reordering the
    /// members changes nothing, but renumbering would.
    /// </summary>
    public enum BulkStageNavigationEvents {
        
        /// <summary>
        /// Value 273.
        /// </summary>
        event_BulkStage_LinkingStateChanged = 273,
        
        /// <summary>
        /// Value 274.
        /// </summary>
        event_BulkStage_LinkingAllowed = 274,
    }
    
    /// <summary>
    /// Uninitialized is 0, so a default-initialized BulkStageState field reads as
    /// BulkStageState_Uninitialized until it is assigned.
    /// </summary>
    public enum BulkStageState {
        
        /// <summary>
        /// Value 0, which is also the default of the enum.
        /// </summary>
        BulkStageState_Uninitialized = 0,
        
        /// <summary>
        /// Value 1.
        /// </summary>
        BulkStageState_Ready = 1,
        
        /// <summary>
        /// Value 2.
        /// </summary>
        BulkStageState_Moving = 2,
        
        /// <summary>
        /// Value 3, the highest defined value.
        /// </summary>
        BulkStageState_Error = 3,
    }
    
    /// <summary>
    /// A ComImport coclass whose methods carry DispIds, so late-bound IDispatch callers use IDs 1,
    /// 3, 4 and 5 for these members. The data it works with is a list of points, each pairing a
    /// point number with CAD coordinates and stage coordinates.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("05983530-DF77-4676-9952-DAD4A48F3484")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Rendario.XT.Instrument.gen.ICADPositionsEvents\0\0")]
    public class CADPositionsClass : ICADPositions, CADPositions, ICADPositionsEvents_Event {
        
        /// <summary>
        /// Index selects an entry and is distinct from pointnumber, which comes back as an out
        /// value together with the two CAD and two stage doubles. Every out parameter is filled by
        /// the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void GetPoint(
                    [System.Runtime.InteropServices.InAttribute()] int Index, 
                    out int pointnumber, 
                    out double cadX, 
                    out double cadY, 
                    out double stageX, 
                    out double stageY);
        
        /// <summary>
        /// Takes the same five values that GetPoint returns, all In. A round trip through AddPoint
        /// and GetPoint therefore uses the same fields.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void AddPoint(
                    [System.Runtime.InteropServices.InAttribute()] int pointnumber, 
                    [System.Runtime.InteropServices.InAttribute()] double cadX, 
                    [System.Runtime.InteropServices.InAttribute()] double cadY, 
                    [System.Runtime.InteropServices.InAttribute()] double stageX, 
                    [System.Runtime.InteropServices.InAttribute()] double stageY);
        
        /// <summary>
        /// Removes by pointnumber, the identifier passed to AddPoint, not by the Index that
        /// GetPoint uses.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void RemovePoint([System.Runtime.InteropServices.InAttribute()] int pointnumber);
        
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void Clear();
    }
    
    /// <summary>
    /// Implements ICDEM and also IDetector, so an instance can be handled through the general
    /// detector interface. Events arrive through IDetectorEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("E7C4CACF-05CC-49D7-A6BE-5F37A516C046")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Rendario.XT.Instrument.gen.IDetectorEvents\0\0")]
    public class CDEMClass : ICDEM, CDEM, IDetectorEvents_Event, IDetector {
        
        /// <summary>
        /// Hands back a ControlItemFloat through an out parameter marshaled as a COM interface
        /// pointer, not a plain number. The value is then read or changed through that object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern void GridVoltage([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out Rendario.XT.Common.gen.ControlItemFloat Grid);
        
        /// <summary>
        /// Same pattern as GridVoltage: an out ControlItemFloat interface under DispId 21.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void BiasVoltage([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out Rendario.XT.Common.gen.ControlItemFloat Bias);
        
        /// <summary>
        /// The out parameter shares the method's name, which C# allows. It is marshaled as a
        /// ControlItemFloat interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern void ElectronicGain([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out Rendario.XT.Common.gen.ControlItemFloat ElectronicGain);
        
        /// <summary>
        /// Returns a plain double through an out parameter. This differs from GridVoltage, which
        /// returns a control object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern void DefaultGridVoltage(out double DefaultGridVoltage);
        
        /// <summary>
        /// Returns a double through an out parameter under DispId 24.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern void DefaultBiasVoltage(out double DefaultBiasVoltage);
        
        /// <summary>
        /// Returns a double through an out parameter under DispId 25.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern void DefaultElectronicGain(out double DefaultElectronicGain);
    }
    
    /// <summary>
    /// A ComImport coclass with no event source. It stores entries that pair a tilt angle with a
    /// sensitivity, and separate trained values that are also keyed by tilt angle.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A92D4C4A-7D21-40B0-A6A1-BB83A00A5811")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CapProbeCalibrationClass : ICapProbeCalibration, CapProbeCalibration {
        
        /// <summary>
        /// Adds one pair of In doubles: a tilt angle and its sensitivity.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void AddCalibration([System.Runtime.InteropServices.InAttribute()] double tiltAngle, [System.Runtime.InteropServices.InAttribute()] double sensitivity);
        
        /// <summary>
        /// The count comes back through an out int rather than as a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void GetCalibrationCount(out int Value);
        
        /// <summary>
        /// valueID is the same identifier that DeleteCalibration takes. The pair stored for it
        /// comes back through two out doubles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void GetCalibration([System.Runtime.InteropServices.InAttribute()] int valueID, out double tiltAngle, out double sensitivity);
        
        /// <summary>
        /// Deletes a single entry by valueID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void DeleteCalibration([System.Runtime.InteropServices.InAttribute()] int valueID);
        
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void DeleteAllCalibrations();
        
        /// <summary>
        /// Looks up by tilt angle rather than by valueID. The out bool shares the method's name,
        /// and sensitivity is returned alongside it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void IsCalibrated([System.Runtime.InteropServices.InAttribute()] double tiltAngle, out bool IsCalibrated, out double sensitivity);
        
        /// <summary>
        /// nSamples is the only input. Mean, sigma, maximum and minimum come back as four out
        /// doubles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void GetValueWithStatistics([System.Runtime.InteropServices.InAttribute()] int nSamples, out double meanVal, out double sigmaVal, out double maxVal, out double minVal);
        
        /// <summary>
        /// Returns four values for one tilt angle: two flags and two doubles. The same set is what
        /// UpdateTrainedValue accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void IsTrained([System.Runtime.InteropServices.InAttribute()] double tiltAngle, out bool IsTrained, out double trainedValue, out bool isWDAvailable, out double wd);
        
        /// <summary>
        /// Takes, as In values, the same five fields that IsTrained returns. A result can be read,
        /// edited and written back field for field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void UpdateTrainedValue([System.Runtime.InteropServices.InAttribute()] double tiltAngle, [System.Runtime.InteropServices.InAttribute()] bool IsTrained, [System.Runtime.InteropServices.InAttribute()] double trainedValue, [System.Runtime.InteropServices.InAttribute()] bool isWDAvailable, [System.Runtime.InteropServices.InAttribute()] double wd);
    }
    
    /// <summary>
    /// A ComImport coclass that declares a single method here.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("4E908973-2E75-4FA4-A5F5-8FE79E3B4298")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CapProbeClass : ICapProbe, CapProbe {
        
        /// <summary>
        /// Uses DispId 4 for late-bound callers. Takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void ResetTrainedValues();
    }
    
    /// <summary>
    /// Two doubles in declared order under Pack=8, 16 bytes. ZCoordinate is at offset 0 and Voltage
    /// at offset 8.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    [System.Runtime.InteropServices.GuidAttribute("9EA3E686-6F6D-4082-8118-0EAD51ED3316")]
    public struct CapProbeVoltagesTablePair {
        
        /// <summary>
        /// Offset 0.
        /// </summary>
        public double ZCoordinate;
        
        /// <summary>
        /// Offset 8.
        /// </summary>
        public double Voltage;
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("7EE489FC-11A7-4E00-AD6E-786A6F3F777B")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Rendario.XT.Instrument.gen.IColorSemContextEvents\0\0")]
    public partial class CoColorSemContextClass : IColorSemContext, CoColorSemContext, IColorSemContextEvents_Event {
        
        /// <summary>
        /// The engine is returned as a raw IUnknown object. Callers must cast it to the interface
        /// they need, and the cast triggers QueryInterface. The name is passed as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object GetEngine([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Returns a bool marshaled from the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsValid();
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("C8ED691F-1964-4627-A9D8-45B22A9E2A70")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Rendario.XT.Instrument.gen.IColorSemEngineSelectorEvents\0\0")]
    public partial class CoColorSemEngineSelectorClass : IColorSemEngineSelector, CoColorSemEngineSelector, IColorSemEngineSelectorEvents_Event {
        
        /// <summary>
        /// Returns the attached engine name as a BSTR-marshaled string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetAttachedEngine();
        
        /// <summary>
        /// Takes an engine name as an In BSTR. The same kind of name string is used by
        /// GetAttachedEngine.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AttachEngine([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Takes no arguments. It pairs with AttachEngine and IsEngineAttached on the same object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DetachEngine();
        
        /// <summary>
        /// Returns a bool from the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsEngineAttached();
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("4731AD5C-1C72-45FE-99A4-C920EE247B29")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Rendario.XT.Instrument.gen.IColorSemManagerEvents\0\0")]
    public partial class CoColorSemManagerClass : IColorSemManager, CoColorSemManager, IColorSemManagerEvents_Event {
        
        /// <summary>
        /// Returns a CoColorSemContext marshaled as a COM interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CoColorSemContext GetActiveContext();
        
        /// <summary>
        /// Returns an array of ColorSemEngineInfo structs, each holding two BSTR strings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ColorSemEngineInfo[] GetAvailableEngines();
        
        /// <summary>
        /// Returns only names, as a string array, whereas GetAvailableEngines returns name and type
        /// pairs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string[] GetActiveEngines();
        
        /// <summary>
        /// Takes an engine name and an arbitrary request object passed as IUnknown. Returns a
        /// CoColorSemContext interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CoColorSemContext ActivateEngine([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object request);
        
        /// <summary>
        /// Takes only a name and, like ActivateEngine, returns a CoColorSemContext interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CoColorSemContext DeactivateEngine([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    }
    
    /// <summary>
    /// A ComImport coclass with no event source. All three methods return the same pair of outputs:
    /// a uint array of energies and a SpectrumMetaData. They differ only in the region they are
    /// given.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("7C94A6DC-5BFB-414D-BCA5-9F545FE6E45B")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CoEdsSceneDataClass : IEdsSceneData, CoEdsSceneData {
        
        /// <summary>
        /// Takes no region argument; both outputs are out parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSceneSpectrum(out uint[] energies, out SpectrumMetaData metadata);
        
        /// <summary>
        /// Region is given as an In MaRectangle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetRectangleSpectrum([System.Runtime.InteropServices.InAttribute()] MaRectangle Rectangle, out uint[] energies, out SpectrumMetaData metadata);
        
        /// <summary>
        /// Region is given as an In MaPoint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPointSpectrum([System.Runtime.InteropServices.InAttribute()] MaPoint Point, out uint[] energies, out SpectrumMetaData metadata);
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("6098F563-C6A5-481D-A56D-13210B175E04")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Rendario.XT.Instrument.gen.IFibGunControlEvents\0\0")]
    public partial class CoFibGunControlClass : IFibGunControl, CoFibGunControl, IFibGunControlEvents_Event {
        
        /// <summary>
        /// Takes the state as a plain int, not an enum. The call returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetStateSynchronously([System.Runtime.InteropServices.InAttribute()] int State);
        
        /// <summary>
        /// Error is an In int. The text comes back through an out BSTR string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetErrorText([System.Runtime.InteropServices.InAttribute()] int Error, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string psErrorText);
    }
    
    /// <summary>
    /// A ComImport coclass with events arriving through IFibHVModuleEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0028B626-2774-4ED8-A236-AA93722408DD")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Rendario.XT.Instrument.gen.IFibHVModuleEvents\0\0")]
    public class CoFibHVModuleClass : IFibHVModule, CoFibHVModule, IFibHVModuleEvents_Event {
        
        /// <summary>
        /// Takes the value as a double and TimeoutMs as an int, both In, and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPointAndWait([System.Runtime.InteropServices.InAttribute()] double Value, [System.Runtime.InteropServices.InAttribute()] int TimeoutMs);
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A0711652-5BEC-4576-82B8-3678E59FDF22")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Rendario.XT.Instrument.gen.ILiveEdsSourceEvents\0\0")]
    public partial class CoLiveEdsSourceClass : ILiveEdsSource, CoLiveEdsSource, ILiveEdsSourceEvents_Event {
        
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        
        /// <summary>
        /// Mode is an In enScanMode. The outputs have the same shape as those of
        /// CoEdsSceneDataClass: a uint energy array plus SpectrumMetaData.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSpectrum([System.Runtime.InteropServices.InAttribute()] enScanMode Mode, out uint[] energies, out SpectrumMetaData metadata);
    }
    
    /// <summary>
    /// Pack=1 with three bytes stored blue, green, red in that order. Each element is exactly 3
    /// bytes with no padding, so an array of 4 entries covers 12 bytes.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1)]
    [System.Runtime.InteropServices.GuidAttribute("6351B4BA-EA09-4EA5-B0DC-6BF28C86BC18")]
    public struct ColorBGR {
        
        /// <summary>
        /// Offset 0.
        /// </summary>
        public byte b;
        
        /// <summary>
        /// Offset 1.
        /// </summary>
        public byte g;
        
        /// <summary>
        /// Offset 2.
        /// </summary>
        public byte r;
    }
    
    /// <summary>
    /// Two ints under Pack=4, 8 bytes. Width is at offset 0 and Height at offset 4.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    [System.Runtime.InteropServices.GuidAttribute("F9A10B12-554B-415F-B02A-DEEE9A160492")]
    public struct ColorMapResolution {
        
        /// <summary>
        /// Offset 0.
        /// </summary>
        public int Width;
        
        /// <summary>
        /// Offset 4.
        /// </summary>
        public int Height;
    }
    
    /// <summary>
    /// A ColorBGR array followed by two doubles, in declared order under Pack=8.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    [System.Runtime.InteropServices.GuidAttribute("0DE82028-5842-4893-B83A-624D1A082641")]
    public struct ColorMapWithIntensityScale {
        
        /// <summary>
        /// A managed array reference, not inline bytes. How it crosses the interop boundary depends
        /// on the marshaler.
        /// </summary>
        public ColorBGR[] map;
        
        /// <summary>
        /// Double after the map field.
        /// </summary>
        public double minIntensity;
        
        /// <summary>
        /// Last double in the struct.
        /// </summary>
        public double maxIntensity;
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("3061E502-64C9-4DCD-8CA5-A0AC3FF64F57")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Rendario.XT.Instrument.gen.IColorSemEDSControlEvents\0\0")]
    public partial class ColorSemEDSControlClass : IColorSemEDSControl, ColorSemEDSControl, IColorSemEDSControlEvents_Event {
        
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ResetData();
        
        /// <summary>
        /// Returns an int array for the given enColoringMode, not a ColorBGR array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int[] GetColorMap([System.Runtime.InteropServices.InAttribute()] enColoringMode Mode);
        
        /// <summary>
        /// Returns a SpectrumData by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern SpectrumData GetIntegratedSpectrum();
        
        /// <summary>
        /// x and y are In ints selecting the point. The result is a SpectrumData by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern SpectrumData GetSpectrumPerPoint([System.Runtime.InteropServices.InAttribute()] int x, [System.Runtime.InteropServices.InAttribute()] int y);
        
        /// <summary>
        /// The four counter methods each return a ulong and take no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ulong GetNumQueuedEvents();
        
        /// <summary>
        /// Returns a ulong.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ulong GetNumEventsInProcessing();
        
        /// <summary>
        /// Returns a ulong.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ulong GetNumEventsProcessed();
        
        /// <summary>
        /// Returns a ulong.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ulong GetNumColorMapUpdates();
    }
    
    /// <summary>
    /// Two BSTR string fields in declared order under Pack=8. GetAvailableEngines returns an array
    /// of these structs.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    [System.Runtime.InteropServices.GuidAttribute("F6780BAD-026F-4F31-B2DE-C6D2A9580FEA")]
    public struct ColorSemEngineInfo {
        
        /// <summary>
        /// Marshaled as a BSTR pointer.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string Name;
        
        /// <summary>
        /// Also a BSTR pointer, placed after Name.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string Type;
    }
    
    /// <summary>
    /// Allowed is 0, so a default-initialized CommandState reads as CommandState_Allowed.
    /// </summary>
    public enum CommandState {
        
        /// <summary>
        /// Value 0, also the enum default.
        /// </summary>
        CommandState_Allowed = 0,
        
        /// <summary>
        /// Value 1.
        /// </summary>
        CommandState_NotAllowed = 1,
        
        /// <summary>
        /// Value 2.
        /// </summary>
        CommandState_Busy = 2,
    }
}
