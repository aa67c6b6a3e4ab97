namespace xTInstrument {
    /// <summary>
    /// ExchangeDeviceState
    /// </summary>
    public enum ExchangeDeviceState : int {
        
        /// <summary>
        /// ExchangeDeviceState_Uninitialized
        /// </summary>
        ExchangeDeviceState_Uninitialized = 0,
        
        /// <summary>
        /// ExchangeDeviceState_Initializing
        /// </summary>
        ExchangeDeviceState_Initializing = 1,
        
        /// <summary>
        /// ExchangeDeviceState_Ready
        /// </summary>
        ExchangeDeviceState_Ready = 2,
        
        /// <summary>
        /// ExchangeDeviceState_Busy
        /// </summary>
        ExchangeDeviceState_Busy = 3,
        
        /// <summary>
        /// ExchangeDeviceState_Recovering
        /// </summary>
        ExchangeDeviceState_Recovering = 4,
        
        /// <summary>
        /// ExchangeDeviceState_TAD
        /// </summary>
        ExchangeDeviceState_TAD = 5,
        
        /// <summary>
        /// ExchangeDeviceState_Error
        /// </summary>
        ExchangeDeviceState_Error = 6,
    }
    
    /// <summary>
    /// ExchangePosition
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct ExchangePosition {
        
        /// <summary>
        /// double x
        /// </summary>
        public double x;
        
        /// <summary>
        /// double y
        /// </summary>
        public double y;
        
        /// <summary>
        /// double z
        /// </summary>
        public double z;
        
        /// <summary>
        /// double t
        /// </summary>
        public double t;
        
        /// <summary>
        /// double r
        /// </summary>
        public double r;
    }
    
    /// <summary>
    /// ElectronBeamClass
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0DE459F2-6D6A-4ECA-94FB-4BF54D8BE0AF")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.ICPBeamEvents\0")]
    public partial class ElectronBeamClass : IElectronBeam, ElectronBeam, ICPBeamEvents_Event {
        
        /// <summary>
        /// ExpectedBeamDiameter
        /// </summary>
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern double get_ExpectedBeamDiameter([System.Runtime.InteropServices.InAttribute()] double HV, [System.Runtime.InteropServices.InAttribute()] double Spot, [System.Runtime.InteropServices.InAttribute()] double ApertureDiameter);
        
        /// <summary>
        /// IsValidTargetHV
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public virtual extern void IsValidTargetHV([System.Runtime.InteropServices.InAttribute()] double HV, [System.Runtime.InteropServices.OutAttribute()] out bool ValidHV);
        
        /// <summary>
        /// IsValidTargetWD
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public virtual extern void IsValidTargetWD([System.Runtime.InteropServices.InAttribute()] double WD, [System.Runtime.InteropServices.OutAttribute()] out bool ValidWD);
        
        /// <summary>
        /// UHRModeHVLimits
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public virtual extern void UHRModeHVLimits([System.Runtime.InteropServices.InAttribute()] double HV, [System.Runtime.InteropServices.OutAttribute()] out double MaxHV, [System.Runtime.InteropServices.OutAttribute()] out double MinWD);
        
        /// <summary>
        /// UHRModeWDLimits
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public virtual extern void UHRModeWDLimits([System.Runtime.InteropServices.InAttribute()] double WD, [System.Runtime.InteropServices.OutAttribute()] out double MaxHV, [System.Runtime.InteropServices.OutAttribute()] out double MinWD);
    }
    
    /// <summary>
    /// ElectronBeamLensModeClass
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("3025C646-9C5E-4BF8-9576-E75AC2F6937F")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IElectronBeamLensModeControlEvents\0")]
    public class ElectronBeamLensModeClass : IElectronBeamLensModeControl, ElectronBeamLensMode, IElectronBeamLensModeControlEvents_Event, _IElectronBeamLensModeControlTest {
        
        /// <summary>
        /// SetTargetValue
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void SetTargetValue([System.Runtime.InteropServices.InAttribute()] enELensMode State, [System.Runtime.InteropServices.InAttribute()] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
        
        /// <summary>
        /// SetValue
        /// </summary>
        public virtual extern void SetValue([System.Runtime.InteropServices.InAttribute()] enELensMode State);
        
        /// <summary>
        /// StateName
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string StateName([System.Runtime.InteropServices.InAttribute()] enELensMode State);
        
        /// <summary>
        /// SetStateByName
        /// </summary>
        public virtual extern void SetStateByName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// SetStateAllowed
        /// </summary>
        public virtual extern void SetStateAllowed([System.Runtime.InteropServices.InAttribute()] enELensMode State, [System.Runtime.InteropServices.InAttribute()] bool Allowed);
    }
    
    /// <summary>
    /// ElectronBeamBeamModeControlClass
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("7E1A115C-F793-46E1-A47F-00550781D923")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IElectronBeamBeamModeControlEvents\0")]
    public class ElectronBeamBeamModeControlClass : IElectronBeamBeamModeControl, ElectronBeamBeamModeControl, IElectronBeamBeamModeControlEvents_Event {
        
        /// <summary>
        /// SetTargetValue
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void SetTargetValue([System.Runtime.InteropServices.InAttribute()] enEBeamMode State, [System.Runtime.InteropServices.InAttribute()] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
    }
    
    /// <summary>
    /// EBeamChargeNeutralizerClass
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("E74443E6-BA9E-4164-88B9-65D6DB2505B6")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IEBeamChargeNeutralizerEvents\0")]
    public class EBeamChargeNeutralizerClass : IEBeamChargeNeutralizer, EBeamChargeNeutralizer, IEBeamChargeNeutralizerEvents_Event {
        
        /// <summary>
        /// InsertNeedle
        /// </summary>
        public virtual extern void InsertNeedle();
        
        /// <summary>
        /// RetractNeedle
        /// </summary>
        public virtual extern void RetractNeedle();
        
        /// <summary>
        /// OpenValve
        /// </summary>
        public virtual extern void OpenValve();
        
        /// <summary>
        /// CloseValve
        /// </summary>
        public virtual extern void CloseValve();
    }
    
    /// <summary>
    /// ElectronSourceClass
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A84382DD-ADB2-4BFA-A464-D1B99FDEA28A")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ElectronSourceClass : ISchottkySource, ElectronSource {
        
        /// <summary>
        /// InstalledNew
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void InstalledNew();
    }
    
    /// <summary>
    /// FibGunControlStateControlClass
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("58EF8E5A-52FE-44F7-9D50-3795AF654D73")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IFibGunControlStateControlEvents\0")]
    public partial class FibGunControlStateControlClass : IFibGunControlStateControl, FibGunControlStateControl, IFibGunControlStateControlEvents_Event {
        
        /// <summary>
        /// SetTargetValue
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void SetTargetValue([System.Runtime.InteropServices.InAttribute()] enFibGunControlState State, [System.Runtime.InteropServices.InAttribute()] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
    }
    
    /// <summary>
    /// DBInfraredBeamPositioningClass
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("63430FF1-6E8F-43A7-8B6F-D1053B6D34F8")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IDBBeamPositioningEvents\0")]
    public class DBInfraredBeamPositioningClass : IDBInfraRedBeamPositioning, DBInfraredBeamPositioning, IDBBeamPositioningEvents_Event {
        
        /// <summary>
        /// Move
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void Move([System.Runtime.InteropServices.InAttribute()] ref Position Target, [System.Runtime.InteropServices.InAttribute()] int Flags, [System.Runtime.InteropServices.OutAttribute()] out Position ActualTarget, [System.Runtime.InteropServices.OutAttribute()] out float ExpectedTimeInSeconds, [System.Runtime.InteropServices.OutAttribute()] out int Limited);
        
        /// <summary>
        /// StartTrack
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void StartTrack([System.Runtime.InteropServices.InAttribute()] ref Position TargetAfter1Sec);
        
        /// <summary>
        /// ImageGet
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void ImageGet([System.Runtime.InteropServices.InAttribute()] ref ImagePos Position, [System.Runtime.InteropServices.InAttribute()] int Flags);
        
        /// <summary>
        /// ImageTrack
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void ImageTrack([System.Runtime.InteropServices.InAttribute()] ref ImagePos Position);
        
        /// <summary>
        /// ImageShift
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void ImageShift([System.Runtime.InteropServices.InAttribute()] ref ImagePos Position);
        
        /// <summary>
        /// ImageAlign
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void ImageAlign([System.Runtime.InteropServices.InAttribute()] ref Position Pos1, [System.Runtime.InteropServices.InAttribute()] ref Position Pos2, [System.Runtime.InteropServices.InAttribute()] int AxesMask);
        
        /// <summary>
        /// ResetBeamShift
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void ResetBeamShift([System.Runtime.InteropServices.InAttribute()] bool bCompensate);
        
        /// <summary>
        /// ImageConvert
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void ImageConvert([System.Runtime.InteropServices.InAttribute()] ref ImagePos ImagePosition, [System.Runtime.InteropServices.InAttribute()] enCoordinateSystemType System, [System.Runtime.InteropServices.OutAttribute()] out Position Converted);
        
        /// <summary>
        /// GetPosition
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void GetPosition([System.Runtime.InteropServices.InAttribute()] enPositionType PosType, [System.Runtime.InteropServices.InAttribute()] enCoordinateSystemType System, [System.Runtime.InteropServices.OutAttribute()] out Position Pos);
        
        /// <summary>
        /// ConvertCoordinates
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void ConvertCoordinates([System.Runtime.InteropServices.InAttribute()] enCoordinateSystemType System, [System.Runtime.InteropServices.InAttribute()] ref Position Pos, [System.Runtime.InteropServices.OutAttribute()] out Position Converted);
        
        /// <summary>
        /// SetUserAlignment
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void SetUserAlignment([System.Runtime.InteropServices.InAttribute()] int Points, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeConst=3)] ImagePos[] Specimen, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeConst=3)] ImagePos[] UserUnit);
        
        /// <summary>
        /// SetCompensation
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void SetCompensation([System.Runtime.InteropServices.InAttribute()] ref Position Compensation, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool Compensate);
        
        /// <summary>
        /// GetCompensation
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern void GetCompensation([System.Runtime.InteropServices.OutAttribute()] out Position Compensation);
        
        /// <summary>
        /// LoadStageMapData
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void LoadStageMapData();
        
        /// <summary>
        /// RotateCompucentric
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern void RotateCompucentric([System.Runtime.InteropServices.InAttribute()] double Rotation, [System.Runtime.InteropServices.InAttribute()] bool Relative, [System.Runtime.InteropServices.InAttribute()] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
        
        /// <summary>
        /// CoupleZToFWD
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public virtual extern void CoupleZToFWD();
        
        /// <summary>
        /// HeightMapInvalidate
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public virtual extern void HeightMapInvalidate();
    }
    
    /// <summary>
    /// DBIonBeamPositioningClass
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CD497FE3-A212-48C6-AF84-B159A891BEBB")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IDBBeamPositioningEvents\0")]
    public class DBIonBeamPositioningClass : IDBIonBeamPositioning, DBIonBeamPositioning, IDBBeamPositioningEvents_Event, IDBBeamPositioning {
        
        /// <summary>
        /// Move
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void Move([System.Runtime.InteropServices.InAttribute()] ref Position Target, [System.Runtime.InteropServices.InAttribute()] int Flags, [System.Runtime.InteropServices.OutAttribute()] out Position ActualTarget, [System.Runtime.InteropServices.OutAttribute()] out float ExpectedTimeInSeconds, [System.Runtime.InteropServices.OutAttribute()] out int Limited);
        
        /// <summary>
        /// StartTrack
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void StartTrack([System.Runtime.InteropServices.InAttribute()] ref Position TargetAfter1Sec);
        
        /// <summary>
        /// ImageGet
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void ImageGet([System.Runtime.InteropServices.InAttribute()] ref ImagePos Position, [System.Runtime.InteropServices.InAttribute()] int Flags);
        
        /// <summary>
        /// ImageTrack
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void ImageTrack([System.Runtime.InteropServices.InAttribute()] ref ImagePos Position);
        
        /// <summary>
        /// ImageShift
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void ImageShift([System.Runtime.InteropServices.InAttribute()] ref ImagePos Position);
        
        /// <summary>
        /// ImageAlign
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void ImageAlign([System.Runtime.InteropServices.InAttribute()] ref Position Pos1, [System.Runtime.InteropServices.InAttribute()] ref Position Pos2, [System.Runtime.InteropServices.InAttribute()] int AxesMask);
        
        /// <summary>
        /// ResetBeamShift
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void ResetBeamShift([System.Runtime.InteropServices.InAttribute()] bool bCompensate);
        
        /// <summary>
        /// ImageConvert
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void ImageConvert([System.Runtime.InteropServices.InAttribute()] ref ImagePos ImagePosition, [System.Runtime.InteropServices.InAttribute()] enCoordinateSystemType System, [System.Runtime.InteropServices.OutAttribute()] out Position Converted);
        
        /// <summary>
        /// GetPosition
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void GetPosition([System.Runtime.InteropServices.InAttribute()] enPositionType PosType, [System.Runtime.InteropServices.InAttribute()] enCoordinateSystemType System, [System.Runtime.InteropServices.OutAttribute()] out Position Pos);
        
        /// <summary>
        /// ConvertCoordinates
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void ConvertCoordinates([System.Runtime.InteropServices.InAttribute()] enCoordinateSystemType System, [System.Runtime.InteropServices.InAttribute()] ref Position Pos, [System.Runtime.InteropServices.OutAttribute()] out Position Converted);
        
        /// <summary>
        /// SetUserAlignment
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void SetUserAlignment([System.Runtime.InteropServices.InAttribute()] int Points, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeConst=3)] ImagePos[] Specimen, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeConst=3)] ImagePos[] UserUnit);
        
        /// <summary>
        /// SetCompensation
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void SetCompensation([System.Runtime.InteropServices.InAttribute()] ref Position Compensation, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool Compensate);
        
        /// <summary>
        /// GetCompensation
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern void GetCompensation([System.Runtime.InteropServices.OutAttribute()] out Position Compensation);
        
        /// <summary>
        /// LoadStageMapData
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void LoadStageMapData();
        
        /// <summary>
        /// RotateCompucentric
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern void RotateCompucentric([System.Runtime.InteropServices.InAttribute()] double Rotation, [System.Runtime.InteropServices.InAttribute()] bool Relative, [System.Runtime.InteropServices.InAttribute()] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
        
        /// <summary>
        /// CoupleZToFWD
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public virtual extern void CoupleZToFWD();
        
        /// <summary>
        /// HeightMapInvalidate
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public virtual extern void HeightMapInvalidate();
        
        /// <summary>
        /// Explicit IDBBeamPositioning form of Move. It is reached only through a reference typed
        /// as that interface, while calls on the class itself bind to the public Move above with
        /// dispatch ID 1 and the same signature. Target goes in by reference and is marked In,
        /// Flags is a plain int, and the results come back through three out parameters:
        /// ActualTarget as a Position, ExpectedTimeInSeconds as a float and Limited as an int. C#
        /// requires the caller to pass assignable variables for all three, and they hold whatever
        /// the COM object wrote once the call returns.
        /// </summary>
        extern void IDBBeamPositioning.Move([System.Runtime.InteropServices.InAttribute()] ref Position Target, [System.Runtime.InteropServices.InAttribute()] int Flags, [System.Runtime.InteropServices.OutAttribute()] out Position ActualTarget, [System.Runtime.InteropServices.OutAttribute()] out float ExpectedTimeInSeconds, [System.Runtime.InteropServices.OutAttribute()] out int Limited);
        
        /// <summary>
        /// Explicit IDBBeamPositioning form of StartTrack. It takes one Position by reference,
        /// marked In, and returns nothing. Because the method is void, success has no result to
        /// read; a failing HRESULT from the COM object surfaces as a thrown exception. The argument
        /// must be a variable rather than an expression, because C# only allows assignable
        /// locations to be passed by ref.
        /// </summary>
        extern void IDBBeamPositioning.StartTrack([System.Runtime.InteropServices.InAttribute()] ref Position TargetAfter1Sec);
        
        /// <summary>
        /// Explicit IDBBeamPositioning form of ImageGet. Unlike Move and StartTrack it takes an
        /// ImagePos rather than a Position, together with an int Flags whose bits are not
        /// interpreted in this class. The two struct types are distinct, so passing a Position here
        /// fails to compile. ImageConvert below is the member in this class that turns an ImagePos
        /// into a Position when a caller needs the other form.
        /// </summary>
        extern void IDBBeamPositioning.ImageGet([System.Runtime.InteropServices.InAttribute()] ref ImagePos Position, [System.Runtime.InteropServices.InAttribute()] int Flags);
        
        /// <summary>
        /// Explicit IDBBeamPositioning form of ImageTrack. It has exactly the same parameter list
        /// as ImageShift: one ImagePos passed by reference and marked In, with no output. Since the
        /// signatures match, calling one where the other was meant still compiles, so the method
        /// name is the only thing that separates the two calls.
        /// </summary>
        extern void IDBBeamPositioning.ImageTrack([System.Runtime.InteropServices.InAttribute()] ref ImagePos Position);
        
        /// <summary>
        /// Explicit IDBBeamPositioning form of ImageShift. It takes one ImagePos by reference,
        /// marked In, and returns nothing. Its public counterpart carries dispatch ID 5, which is
        /// how late-bound callers reach the same operation by number rather than by name.
        /// </summary>
        extern void IDBBeamPositioning.ImageShift([System.Runtime.InteropServices.InAttribute()] ref ImagePos Position);
        
        /// <summary>
        /// Explicit IDBBeamPositioning form of ImageAlign. It takes two Position values by
        /// reference plus an int AxesMask. Both positions must be variables, because ref arguments
        /// cannot be literals or computed expressions, and the In marking declares them as inputs
        /// only. Any meaning of individual AxesMask bits is left to the COM object; this class
        /// passes the int through unchanged.
        /// </summary>
        extern void IDBBeamPositioning.ImageAlign([System.Runtime.InteropServices.InAttribute()] ref Position Pos1, [System.Runtime.InteropServices.InAttribute()] ref Position Pos2, [System.Runtime.InteropServices.InAttribute()] int AxesMask);
        
        /// <summary>
        /// Explicit IDBBeamPositioning form of ResetBeamShift. Its single bool has no MarshalAs
        /// attribute, so on a COM method the interop marshaler passes it as a VARIANT_BOOL. There
        /// is no return value or out parameter, so a caller learns of failure only through an
        /// exception raised from a failing HRESULT.
        /// </summary>
        extern void IDBBeamPositioning.ResetBeamShift([System.Runtime.InteropServices.InAttribute()] bool bCompensate);
        
        /// <summary>
        /// Explicit IDBBeamPositioning form of ImageConvert. It takes an ImagePos by reference,
        /// then an enCoordinateSystemType that selects the target system, and writes the result to
        /// the out Position Converted. The ImagePos comes first and the system second, which is the
        /// reverse of ConvertCoordinates. A positional mix-up between the two methods is still
        /// caught at compile time because the parameter types differ.
        /// </summary>
        extern void IDBBeamPositioning.ImageConvert([System.Runtime.InteropServices.InAttribute()] ref ImagePos ImagePosition, [System.Runtime.InteropServices.InAttribute()] enCoordinateSystemType System, [System.Runtime.InteropServices.OutAttribute()] out Position Converted);
        
        /// <summary>
        /// Explicit IDBBeamPositioning form of GetPosition. Its inputs are only two enum selectors:
        /// PosType picks which position is read and System picks the coordinate system it is
        /// expressed in. The single out Position Pos carries the result. Reading the same position
        /// in two coordinate systems therefore takes two calls that differ only in the System
        /// argument.
        /// </summary>
        extern void IDBBeamPositioning.GetPosition([System.Runtime.InteropServices.InAttribute()] enPositionType PosType, [System.Runtime.InteropServices.InAttribute()] enCoordinateSystemType System, [System.Runtime.InteropServices.OutAttribute()] out Position Pos);
        
        /// <summary>
        /// Explicit IDBBeamPositioning form of ConvertCoordinates. Here the coordinate system comes
        /// first, followed by the Position to convert, passed by reference, and the out Position
        /// Converted receives the result. Input and output are separate variables, so the caller's
        /// original Position stays available next to the converted one. Unlike ImageConvert, both
        /// the input and the output are Position values.
        /// </summary>
        extern void IDBBeamPositioning.ConvertCoordinates([System.Runtime.InteropServices.InAttribute()] enCoordinateSystemType System, [System.Runtime.InteropServices.InAttribute()] ref Position Pos, [System.Runtime.InteropServices.OutAttribute()] out Position Converted);
        
        /// <summary>
        /// Explicit IDBBeamPositioning form of SetUserAlignment. Points is passed as a separate
        /// int. Specimen and UserUnit are ImagePos arrays marshaled as LPArray, which means the
        /// native side receives a pointer to the first element, and each carries SizeConst=3 as its
        /// fixed element count. The count and the arrays travel as independent arguments, so
        /// keeping Points consistent with the array contents is up to the caller.
        /// </summary>
        extern void IDBBeamPositioning.SetUserAlignment([System.Runtime.InteropServices.InAttribute()] int Points, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeConst=3)] ImagePos[] Specimen, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeConst=3)] ImagePos[] UserUnit);
        
        /// <summary>
        /// Explicit IDBBeamPositioning form of SetCompensation. Compensation goes in by reference,
        /// and Compensate carries Optional with DefaultParameterValue(false). In C#, an omitted
        /// argument takes its default from the member the call binds to. For a call made through
        /// IDBBeamPositioning, that means the interface's own declaration decides whether
        /// Compensate may be left out and what value it gets. GetCompensation below reads a
        /// Position back.
        /// </summary>
        extern void IDBBeamPositioning.SetCompensation([System.Runtime.InteropServices.InAttribute()] ref Position Compensation, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool Compensate);
        
        /// <summary>
        /// Explicit IDBBeamPositioning form of GetCompensation. It has no inputs and returns a
        /// single out Position. It is the read-side partner of SetCompensation, so comparing its
        /// result with the value passed to SetCompensation is the way to see what the COM object
        /// holds.
        /// </summary>
        extern void IDBBeamPositioning.GetCompensation([System.Runtime.InteropServices.OutAttribute()] out Position Compensation);
        
        /// <summary>
        /// Explicit IDBBeamPositioning form of LoadStageMapData. It takes no arguments and returns
        /// nothing, so any failure from the COM object reaches the caller as an exception.
        /// </summary>
        extern void IDBBeamPositioning.LoadStageMapData();
        
        /// <summary>
        /// Explicit IDBBeamPositioning form of RotateCompucentric. It takes a double Rotation, a
        /// bool Relative and a CallType. This form gives CallType no default, while the public
        /// member above defaults it to enCallTypeSynchronous. C# takes defaults from the member a
        /// call binds to, so through the interface it is the interface declaration that decides
        /// whether CallType may be omitted; through the class, omitting it selects synchronous.
        /// </summary>
        extern void IDBBeamPositioning.RotateCompucentric([System.Runtime.InteropServices.InAttribute()] double Rotation, [System.Runtime.InteropServices.InAttribute()] bool Relative, [System.Runtime.InteropServices.InAttribute()] Common.enCallType CallType);
        
        /// <summary>
        /// Explicit IDBBeamPositioning form of CoupleZToFWD. It has no parameters and no result,
        /// and its public counterpart uses dispatch ID 40. Failure is reported only as an
        /// exception.
        /// </summary>
        extern void IDBBeamPositioning.CoupleZToFWD();
        
        /// <summary>
        /// Explicit IDBBeamPositioning form of HeightMapInvalidate. Like CoupleZToFWD it takes
        /// nothing and returns nothing, and its public counterpart uses dispatch ID 41. It is the
        /// last member that completes the interface's explicit implementation on this class.
        /// </summary>
        extern void IDBBeamPositioning.HeightMapInvalidate();
    }
    
    /// <summary>
    /// ETDClass
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("23B11379-E6A2-4F12-8BD5-1AF62E5C33D4")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IDetectorEvents\0")]
    public class ETDClass : IETD, ETD, IDetectorEvents_Event, IDetector {
        
        /// <summary>
        /// ScintillatorVoltage
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern void ScintillatorVoltage([System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out Common.ControlItemFloat Scintillator);
        
        /// <summary>
        /// GridVoltage
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void GridVoltage([System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out Common.ControlItemFloat Grid);
    }
    
    /// <summary>
    /// ESEMClass
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("8DD227C7-6437-45E8-A845-FC39A2057A10")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IDetectorEvents\0")]
    public class ESEMClass : IESEM, ESEM, IDetectorEvents_Event {
        
        /// <summary>
        /// EnhancedContrastVoltage
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern void EnhancedContrastVoltage([System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out Common.ControlItemFloat EnhancedContrast);
        
        /// <summary>
        /// ModeVoltage
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void ModeVoltage([System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out Common.ControlItemFloat Mode);
    }
    
    /// <summary>
    /// ExchangeDevicesClass
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("62BE75A9-0473-4A59-A7AA-1AB28C6C7E9A")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ExchangeDevicesClass : IExchangeDevices, ExchangeDevices, System.Collections.IEnumerable {
        
        /// <summary>
        /// _NewEnum
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2" +
            ".0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Item
        /// </summary>
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IExchangeDevice get_ItemByIndex([System.Runtime.InteropServices.InAttribute()] int ExchangeDeviceIndex);
    }
    
    /// <summary>
    /// ExternalModeSettingsClass
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("BC84259C-3F4A-4943-BBB6-B2925B5FFE4F")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IExternalModeSettingsEvents\0")]
    public partial class ExternalModeSettingsClass : IExternalModeSettings, ExternalModeSettings, IExternalModeSettingsEvents_Event {
        
        /// <summary>
        /// GetResolution
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void GetResolution([System.Runtime.InteropServices.OutAttribute()] out int Width, [System.Runtime.InteropServices.OutAttribute()] out int Height, [System.Runtime.InteropServices.OutAttribute()] out int Depth);
        
        /// <summary>
        /// SetResolution
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void SetResolution([System.Runtime.InteropServices.InAttribute()] int Width, [System.Runtime.InteropServices.InAttribute()] int Height, [System.Runtime.InteropServices.InAttribute()] int Depth);
    }
}
