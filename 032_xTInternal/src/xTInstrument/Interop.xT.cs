using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace xTInstrument {
    /// <summary>Provides access to the Emission Control property item of the FegProperty item. This item is automatically handled by the FegProperty.</summary>
    [CoClass(typeof(ControlItemFegForcedStartTypeClass))]
    [Guid("29A12BAA-15A1-4DA1-AC49-8885639F6B8E")]
    public interface ControlItemFegForcedStartType : IControlItemFegForcedStartType, IControlItemFegForcedStartTypeEvents_Event {
    }

    /// <summary>Provides access to the Mode property item of the FegProperty item. This item is automatically handled by the FegProperty.</summary>
    [Guid("FC7FCA7F-C9BC-4206-ACBE-1761B63BD9D1")]
    [CoClass(typeof(ControlItemFegSourceModeClass))]
    public interface ControlItemFegSourceMode : IControlItemFegSourceMode, IControlItemFegSourceModeEvents_Event {
    }

    /// <summary>Provides access to the State property item of the FegProperty item. This item is automatically handled by the FegProperty.</summary>
    [Guid("D3A7704A-8718-4E1F-A80C-99C758ACADF1")]
    [CoClass(typeof(ControlItemFegStateMachineClass))]
    public interface ControlItemFegStateMachine : IControlItemFegStateMachine, IControlItemFegStateMachineEvents_Event {
    }

    /// <summary>Provides access to the Control item of the Generic module.</summary>
    [CoClass(typeof(ControlItemGenericModeClass))]
    [Guid("2FC47F13-1E5D-4FD9-A85B-AC33676BDEDE")]
    public interface ControlItemGenericMode : IControlItemGenericMode, IControlItemGenericModeEvents_Event {
    }

    /// <summary>Provides access to the PlasmaCleaningProperty control item.</summary>
    [CoClass(typeof(ControlItemPlasmaCleaningModeClass))]
    [Guid("3DDCABB9-3235-468A-88D8-1E7F00FF3971")]
    public interface ControlItemPlasmaCleaningMode : IControlItemPlasmaCleaningMode, IControlItemPlasmaCleaningModeEvents_Event {
    }

    /// <summary>Provides access to the State item of the PoleTip module. Model xT only.</summary>
    [CoClass(typeof(ControlItemPoleTipClass))]
    [Guid("E77B7D5A-E06B-41C2-A837-CE9132846B0A")]
    public interface ControlItemPoleTip : IControlItemPoleTip, IControlItemPoleTipEvents_Event {
    }

    /// <summary>Provides access to the scan mode control item.</summary>
    [CoClass(typeof(ControlItemScanModeClass))]
    [Guid("E951A73B-3246-4035-9325-3F19BA93FC05")]
    public interface ControlItemScanMode : IControlItemScanMode, IControlItemScanModeEvents_Event, Common.IControlItem {
    }

    /// <summary>Provides access to the Control item of the SemOpticalProperty item. This item is automatically handled by the SemOpticalProperty.</summary>
    [CoClass(typeof(ControlItemSemOpticalModeClass))]
    [Guid("DAE00D30-F0F6-4FEE-8267-B53D51F28D00")]
    public interface ControlItemSemOpticalMode : IControlItemSemOpticalMode, IControlItemSemOpticalModeEvents_Event {
    }

    /// <summary>Provides functions for defining the current beam position and moving the beam  in various coordinate systems. This module is the common implementation of the SemOptical and DataBaseBeamPositioning modules. If several employments of the SemOpticalScanner library are loaded simultaneously, they share one BeamPositioning module instance.</summary>
    [CoClass(typeof(DBBeamPositioningClass))]
    [Guid("67C5AAD5-1C54-4251-81F9-3E419D638403")]
    public interface DBBeamPositioning : IDBBeamPositioning, IDBBeamPositioningEvents_Event {
    }

    /// <summary>Provides functions for defining the current beam position and moving the beam  in various coordinate systems. This module is the common implementation of the SemOptical and DataBaseBeamPositioning modules. If several employments of the SemOpticalScanner library are loaded simultaneously, they share one BeamPositioning module instance.</summary>    
    [CoClass(typeof(DBElectronBeamPositioningClass))]
    [Guid("03CB460F-1164-4DDD-9993-4AAADD1A8448")]
    public interface DBElectronBeamPositioning : IDBElectronBeamPositioning, IDBBeamPositioningEvents_Event, IDBBeamPositioning {
    }

    /// <summary>
    /// Holds the specimen height map as a list of points with x, y and z values. Points are added
    /// one at a time and are read or removed by their index.
    /// </summary>
    [Guid("A6563F33-6AA2-4BA3-9E8E-A727019B5198")]
    [CoClass(typeof(DBHeightmapClass))]
    public interface DBHeightmap : IDBHeightmap, IDBHeightmapEvents_Event {
    }

    /// <summary>The ImagePos structure is used for coordinates placed on the image, where the added field of view (FOV) value in one way defines the scale. See Known coordinate systems for more details.</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ImagePos {
        /// <summary>FOV dependent X coordinate</summary>
        public float x;
        /// <summary>FOV dependent Y coordinate</summary>
        public float y;
        /// <summary>Field of view</summary>
        public float FieldOfView;
    }

#if false // Left out: a repeat of Position, built from Position.cs.
    /// <summary>
    /// The server reads Position as two doubles in this order with no padding: x at byte 0, y at
    /// byte 8, 16 bytes in all. Adding, removing or reordering fields shifts every value read
    /// across the boundary.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Position {
        /// <summary>
        /// Units and axis meaning depend on the coordinate system named in the call that fills or
        /// reads this value; the struct itself carries no system tag.
        /// </summary>
        public double x;
        public double y;
    }
#endif

    /// <summary>
    /// The source interface name ends in a null character because this attribute takes a
    /// null-separated, null-terminated list of event interface names. Dropping the terminator or
    /// misspelling the name stops event sinks from connecting.
    /// </summary>
    [ComImport]
    [ComSourceInterfaces("xTInstrument.IControlItemFegForcedStartTypeEvents\0")]
    [Guid("6B2D27DD-7FCE-4B2D-B71F-2F12917C008A")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class ControlItemFegForcedStartTypeClass : IControlItemFegForcedStartType, ControlItemFegForcedStartType, IControlItemFegForcedStartTypeEvents_Event {
        /// <summary>
        /// Omitting CallType means a synchronous call. The default value is compiled into each
        /// caller, so changing it here has no effect on callers until they are rebuilt.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void SetTargetValue([In] enFegForcedStartType enState, [In] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
    }

    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("xTInstrument.IControlItemFegSourceModeEvents\0")]
    [Guid("7F92747D-F9BD-4FC0-AD20-C669034C5664")]
    public partial class ControlItemFegSourceModeClass : IControlItemFegSourceMode, ControlItemFegSourceMode, IControlItemFegSourceModeEvents_Event {
        /// <summary>
        /// As with every SetTargetValue here, DispId 1 must match the server's dispatch number for
        /// this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void SetTargetValue([In] enFegSourceMode enState, [In] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
    }

    [ComImport]
    [ComSourceInterfaces("xTInstrument.IControlItemFegStateMachineEvents\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("C72DA2F9-37E1-4A75-AE39-04197A8ED281")]
    public partial class ControlItemFegStateMachineClass : IControlItemFegStateMachine, ControlItemFegStateMachine, IControlItemFegStateMachineEvents_Event {
        /// <summary>
        /// The state machine is driven by asking for a target state. With the asynchronous call
        /// type, this returns before the server has reached that state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void SetTargetValue([In] enFegStateMachineState enState, [In] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
    }

    [ComImport]
    [ComSourceInterfaces("xTInstrument.IControlItemGenericModeEvents\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("D5B0A547-DB74-4936-B57D-FD0AD28C8FBD")]
    public partial class ControlItemGenericModeClass : IControlItemGenericMode, ControlItemGenericMode, IControlItemGenericModeEvents_Event {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void SetTargetValue([In] enGenericMode enState, [In] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
    }

    [ComImport]
    [ComSourceInterfaces("xTInstrument.IControlItemPlasmaCleaningModeEvents\0")]
    [Guid("94768CC2-AC8A-4EA1-9A9E-40AEBCE1F41C")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ControlItemPlasmaCleaningModeClass : IControlItemPlasmaCleaningMode, ControlItemPlasmaCleaningMode, IControlItemPlasmaCleaningModeEvents_Event {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void SetTargetValue([In] enPlasmaCleaningMode enState, [In] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
    }

    [ComImport]
    [Guid("8E96813D-4EDC-4111-8D01-2FF177CDAB0F")]
    [ComSourceInterfaces("xTInstrument.IControlItemPoleTipEvents\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ControlItemPoleTipClass : IControlItemPoleTip, ControlItemPoleTip, IControlItemPoleTipEvents_Event {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void SetTargetValue([In] enPoleTip enState, [In] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
    }

    [ComImport]
    [Guid("B2C55821-7ACF-40D8-823B-593D2C16855E")]
    [ComSourceInterfaces("xTInstrument.IControlItemScanModeEvents\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ControlItemScanModeClass : IControlItemScanMode, ControlItemScanMode, IControlItemScanModeEvents_Event, Common.IControlItem {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void SetTargetValue([In] enScanMode enState, [In] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
        /// <summary>
        /// The name crosses as a BSTR, which the interop layer turns into a managed string and
        /// frees.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();
        /// <summary>
        /// The new modifier hides object.GetType. On a variable of this class type, GetType returns
        /// the control item kind rather than a System.Type, so cast to object first to get the
        /// runtime type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public new virtual extern Common.enControlItemType GetType();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsControllable();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsChanging();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsAbortable();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetMaximumNumberOfEvents();
        /// <summary>
        /// The parameter name shows the limit is counted in events per second.
        /// GetMaximumNumberOfEvents returns the value currently in force.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMaximumNumberOfEvents([In] int NumberOfEventsPerSecond);
        /// <summary>
        /// Expected change time and time-out time are both returned as double. They are meant to be
        /// read together when deciding how long to wait after an asynchronous SetTargetValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetExpectedChangeTime();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetTimeOutTime();
        /// <summary>
        /// Check IsAbortable before calling this; the flag is reported separately from IsChanging.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Abort();
    }

    [ComImport]
    [Guid("45756960-7BD0-47BB-9A5E-A80DD6115E66")]
    [ComSourceInterfaces("xTInstrument.IControlItemSemOpticalModeEvents\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ControlItemSemOpticalModeClass : IControlItemSemOpticalMode, ControlItemSemOpticalMode, IControlItemSemOpticalModeEvents_Event {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void SetTargetValue([In] enSemOpticalMode enState, [In] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
    }

    /// <summary>
    /// The DispIds jump from 13 to 21 and from 22 to 40. They must match the server's dispatch
    /// numbers, so they should not be renumbered to close the gaps.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("xTInstrument.IDBBeamPositioningEvents\0")]
    [Guid("D3ACB87E-19E0-47A7-A4DA-D130476AFB5C")]
    public class DBBeamPositioningClass : IDBBeamPositioning, DBBeamPositioning, IDBBeamPositioningEvents_Event {
        /// <summary>
        /// Target is passed by reference only to avoid copying, and [In] means changes the server
        /// makes to it are not copied back. The position actually reached, the expected duration
        /// and the limit indication come back only through the out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Move([In] ref Position Target, [In] int Flags, out Position ActualTarget, out float ExpectedTimeInSeconds, out int Limited);
        /// <summary>
        /// The target is where the beam should be one second after the call, which sets the
        /// tracking speed. For example, a target 10 units away means 10 units per second.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void StartTrack([In] ref Position TargetAfter1Sec);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void ImageGet([In] ref ImagePos Position, [In] int Flags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void ImageTrack([In] ref ImagePos Position);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void ImageShift([In] ref ImagePos Position);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void ImageAlign([In] ref Position Pos1, [In] ref Position Pos2, [In] int AxesMask);
        /// <summary>
        /// The flag passed here chooses whether the stored compensation is taken into account while
        /// the beam shift is reset.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void ResetBeamShift([In] bool bCompensate);
        /// <summary>
        /// The field of view inside ImagePosition sets the scale, so the same x and y convert to
        /// different positions at different fields of view.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void ImageConvert([In] ref ImagePos ImagePosition, [In] enCoordinateSystemType System, out Position Converted);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void GetPosition([In] enPositionType PosType, [In] enCoordinateSystemType System, out Position Pos);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void ConvertCoordinates([In] enCoordinateSystemType System, [In] ref Position Pos, out Position Converted);
        /// <summary>
        /// Each ImagePos crosses as three packed floats, 12 bytes, so a three-point array is 36
        /// bytes laid end to end. Points is passed separately from the two arrays, so keep Specimen
        /// and UserUnit the same length and no shorter than Points.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void SetUserAlignment([In] int Points, [In] [MarshalAs(UnmanagedType.LPArray, SizeConst = 3)] ImagePos[] Specimen, [In] [MarshalAs(UnmanagedType.LPArray, SizeConst = 3)] ImagePos[] UserUnit);
        /// <summary>
        /// Compensate defaults to false, so calling with only a value stores the compensation
        /// without asking for it to be applied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void SetCompensation([In] ref Position Compensation, [In] bool Compensate = false);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void GetCompensation(out Position Compensation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void LoadStageMapData();
        /// <summary>
        /// With Relative false, Rotation is taken as an absolute angle; with true, it is added to
        /// the current one. By default the call is synchronous and blocks until the server returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern void RotateCompucentric([In] double Rotation, [In] bool Relative, [In] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(40)]
        public virtual extern void CoupleZToFWD();
        /// <summary>
        /// Call this after stage or specimen changes that make stored heights stale, so that later
        /// conversions do not rely on outdated heights.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(41)]
        public virtual extern void HeightMapInvalidate();
    }

    /// <summary>
    /// This class lists IDBBeamPositioning both through IDBElectronBeamPositioning and directly, so
    /// it can be used wherever either interface is expected. The explicit implementations below
    /// keep the two mappings apart.
    /// </summary>
    [ComImport]
    [Guid("20EA459C-7FD9-41DB-A03D-01CB50DA9880")]
    [ComSourceInterfaces("xTInstrument.IDBBeamPositioningEvents\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class DBElectronBeamPositioningClass : IDBElectronBeamPositioning, DBElectronBeamPositioning, IDBBeamPositioningEvents_Event, IDBBeamPositioning {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Move([In] ref Position Target, [In] int Flags, out Position ActualTarget, out float ExpectedTimeInSeconds, out int Limited);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void StartTrack([In] ref Position TargetAfter1Sec);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void ImageGet([In] ref ImagePos Position, [In] int Flags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void ImageTrack([In] ref ImagePos Position);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void ImageShift([In] ref ImagePos Position);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void ImageAlign([In] ref Position Pos1, [In] ref Position Pos2, [In] int AxesMask);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void ResetBeamShift([In] bool bCompensate);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void ImageConvert([In] ref ImagePos ImagePosition, [In] enCoordinateSystemType System, out Position Converted);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void GetPosition([In] enPositionType PosType, [In] enCoordinateSystemType System, out Position Pos);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void ConvertCoordinates([In] enCoordinateSystemType System, [In] ref Position Pos, out Position Converted);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void SetUserAlignment([In] int Points, [In] [MarshalAs(UnmanagedType.LPArray, SizeConst = 3)] ImagePos[] Specimen, [In] [MarshalAs(UnmanagedType.LPArray, SizeConst = 3)] ImagePos[] UserUnit);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void SetCompensation([In] ref Position Compensation, [In] bool Compensate = false);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void GetCompensation(out Position Compensation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void LoadStageMapData();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern void RotateCompucentric([In] double Rotation, [In] bool Relative, [In] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(40)]
        public virtual extern void CoupleZToFWD();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(41)]
        public virtual extern void HeightMapInvalidate();
        /// <summary>
        /// Calls made through a reference typed as IDBBeamPositioning bind to these explicit
        /// members, while calls on the class or on DBElectronBeamPositioning bind to the public
        /// members above. Both paths end in the same COM object, so the signatures here must stay
        /// identical to the public ones, including the synchronous default of RotateCompucentric.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDBBeamPositioning.Move([In] ref Position Target, [In] int Flags, out Position ActualTarget, out float ExpectedTimeInSeconds, out int Limited);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDBBeamPositioning.StartTrack([In] ref Position TargetAfter1Sec);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDBBeamPositioning.ImageGet([In] ref ImagePos Position, [In] int Flags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDBBeamPositioning.ImageTrack([In] ref ImagePos Position);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDBBeamPositioning.ImageShift([In] ref ImagePos Position);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDBBeamPositioning.ImageAlign([In] ref Position Pos1, [In] ref Position Pos2, [In] int AxesMask);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDBBeamPositioning.ResetBeamShift([In] bool bCompensate);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDBBeamPositioning.ImageConvert([In] ref ImagePos ImagePosition, [In] enCoordinateSystemType System, out Position Converted);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDBBeamPositioning.GetPosition([In] enPositionType PosType, [In] enCoordinateSystemType System, out Position Pos);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDBBeamPositioning.ConvertCoordinates([In] enCoordinateSystemType System, [In] ref Position Pos, out Position Converted);
        /// <summary>
        /// This must carry the same array marshalling as the public SetUserAlignment. If the
        /// attributes differ, the two call paths would hand the server differently shaped data.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDBBeamPositioning.SetUserAlignment([In] int Points, [In] [MarshalAs(UnmanagedType.LPArray, SizeConst = 3)] ImagePos[] Specimen, [In] [MarshalAs(UnmanagedType.LPArray, SizeConst = 3)] ImagePos[] UserUnit);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDBBeamPositioning.SetCompensation([In] ref Position Compensation, [In] bool Compensate = false);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDBBeamPositioning.GetCompensation(out Position Compensation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDBBeamPositioning.LoadStageMapData();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDBBeamPositioning.RotateCompucentric([In] double Rotation, [In] bool Relative, [In] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDBBeamPositioning.CoupleZToFWD();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDBBeamPositioning.HeightMapInvalidate();
    }

    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("48F973EF-D6F8-49C5-B0EB-B3BB4259974D")]
    [ComSourceInterfaces("xTInstrument.IDBHeightmapEvents\0")]
    public class DBHeightmapClass : IDBHeightmap, DBHeightmap, IDBHeightmapEvents_Event {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void AddPoint([In] double x, [In] double y, [In] double z);
        /// <summary>
        /// Removing a point may shift the indices of the points after it. Read indices again after
        /// a removal rather than reusing old ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void RemovePoint([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void GetPoint([In] int Index, out double x, out double y, out double z);
    }
}
