/*
 * Lets managed code work with a COM pattern object through typed calls. Creating the class makes
 * the runtime create the COM object registered under the class GUID. Each member is an extern stub
 * whose body the runtime supplies by forwarding the call to that object. The object is seen
 * through several interfaces at once: a general shape view, a rectangle view with extra geometry,
 * public attach, mill and loop-count calls, and XML load and save. The class keeps no fields and
 * checks no call order, so all state lives in the COM object. Events come through the event source
 * interface named on the class.
 */
namespace SDBPATTERNEXLIBLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("6D4E9A4B-51BD-4109-8199-0EEE593C3384"), ComSourceInterfaces("SDBPATTERNEXLIBLib.IPatternCleaningCrossSectionExEvents\0"), ClassInterface(ClassInterfaceType.None)]
    public partial class PatternCleaningCrossSectionExClass : IPatternCleaningCrossSectionEx, PatternCleaningCrossSectionEx, IPatternCleaningCrossSectionExEvents_Event, IPatternShapeEx, IPatternShapeInternal, IPatternRectangleBaseEx, Common.IXMLPersist
    {
        /// <summary>
        /// This public Clone has dispatch ID 0x12 (18), the number a late-bound IDispatch caller
        /// uses to reach it. The explicit IPatternShapeEx.Clone and IPatternRectangleBaseEx.Clone
        /// below are separate stubs, so which one runs depends on the reference type the caller
        /// holds. The result comes back as a COM interface pointer wrapped for managed use, typed
        /// as xTInstrument.IPatternShape, so reaching this class's other views needs a cast.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern xTInstrument.IPatternShape Clone();

        /// <summary>
        /// Members of IPatternShapeEx are implemented explicitly, so they can be reached only
        /// through a reference typed as that interface, never through a variable of the class type.
        /// ID comes back as a plain int and needs no marshaling attribute, unlike the object-valued
        /// getters that follow.
        /// </summary>
        extern int SDBPATTERNEXLIBLib.IPatternShapeEx.ID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Type is a plain enum value copied back from the COM call, so, like ID and State, it
        /// needs no interface marshaling.
        /// </summary>
        extern xTInstrument.enPatternType SDBPATTERNEXLIBLib.IPatternShapeEx.Type { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Beam returns a parameter object from xTInstrument rather than Common, marshaled as an
        /// interface pointer like the other object getters.
        /// </summary>
        extern xTInstrument.ParameterDBBeamType SDBPATTERNEXLIBLib.IPatternShapeEx.Beam { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Each ParameterFloat, ParameterInteger, ParameterString or ParameterBoolean getter
        /// returns a COM object as an interface, not a raw number. Only a getter is declared, so
        /// the property can't be reassigned through this view. Reading or changing the value has to
        /// go through the returned object's own members.
        /// </summary>
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.DwellTime { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// CenterX and CenterY are separate getters. This class ties neither to the other, so a
        /// caller reading a position makes two calls into the COM object.
        /// </summary>
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.CenterX { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.CenterY { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.Rotation { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// GasType is the only string-valued parameter in this view. It still comes back as a
        /// parameter object, not as a .NET string.
        /// </summary>
        extern Common.ParameterString SDBPATTERNEXLIBLib.IPatternShapeEx.GasType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.Defocus { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// PointCount, PassCount and Sequence use the integer parameter type, while the timing and
        /// rate members around them use the float type.
        /// </summary>
        extern Common.ParameterInteger SDBPATTERNEXLIBLib.IPatternShapeEx.PointCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.RefreshTime { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.TotalBeamTime { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterInteger SDBPATTERNEXLIBLib.IPatternShapeEx.PassCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.LoopTime { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.TotalTime { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterInteger SDBPATTERNEXLIBLib.IPatternShapeEx.Sequence { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Enable is the one boolean parameter in the shape view. Like the others, it is read
        /// through the returned object, not set here.
        /// </summary>
        extern Common.ParameterBoolean SDBPATTERNEXLIBLib.IPatternShapeEx.Enable { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// This explicit Clone is a separate slot from the public Clone above, but it has the same
        /// signature and marshaling. It runs only when the caller holds an IPatternShapeEx
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern xTInstrument.IPatternShape SDBPATTERNEXLIBLib.IPatternShapeEx.Clone();
        /// <summary>
        /// State returns a plain enum value fetched fresh on each read. Nothing caches it here, so
        /// two reads can differ if the COM object changes between them.
        /// </summary>
        extern xTInstrument.enPatternState SDBPATTERNEXLIBLib.IPatternShapeEx.State { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Blur through DepthPerPass are read-only parameter getters. Each read is a separate call
        /// into the COM object, so a loop that reads them repeatedly pays that call every time.
        /// </summary>
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.Blur { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.InteractionDiameter { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.TotalDiameter { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.VolumePerDose { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.SaturationSputterRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.Depth { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.TotalVolumeSputterRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.SaturationCurrentDensity { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.MaximumDosePerArea { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.VolumeEtchRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.VolumeGasAssistedRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.VolumeDoseLimitedRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.TotalLinearSputterRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.TotalBeamArea { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.DepthPerPass { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Application is the only property in this view that has a setter. The value goes in as a
        /// COM interface pointer marked In, so nothing is copied back to the caller's reference.
        /// The rectangle view declares its own copy of this setter, and each copy forwards
        /// separately.
        /// </summary>
        extern PatternApplication SDBPATTERNEXLIBLib.IPatternShapeEx.Application { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.RelativeInteractionDiameter { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// MinimumBeamCurrent and MaximumHFW return plain doubles, not parameter objects. The
        /// caller gets a value copy with no object to modify.
        /// </summary>
        extern double SDBPATTERNEXLIBLib.IPatternShapeEx.MinimumBeamCurrent { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern double SDBPATTERNEXLIBLib.IPatternShapeEx.MaximumHFW { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// The public virtual methods from here through SetBeamTypeAccess can be called directly on
        /// the class. This method passes the pattern list in as an interface pointer marked In, so
        /// no replacement list comes back through the argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AttachToImagingPatternList([In, MarshalAs(UnmanagedType.Interface)] LibImagePipeline.IMdlPatternList PatternControl);
        /// <summary>
        /// Takes no argument, and this class keeps no record of an earlier attach. Any pairing
        /// between the attach and detach calls is therefore tracked by the caller or by the COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DetachFromImagingPatternList();
        /// <summary>
        /// Both arguments are passed by value. The managed side checks no range, so any double,
        /// including zero or a negative number, reaches the COM object unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetScanFieldSize([In] xTInstrument.enDBBeamType enBeamType, [In] double value);
        /// <summary>
        /// Passes the parent list in as an IPatternListInternal interface pointer marked In. Like
        /// the imaging attach above, it has a no-argument counterpart below, and this class tracks
        /// no link between the two.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AttachToParentList([In, MarshalAs(UnmanagedType.Interface)] IPatternListInternal List);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DetachFromParentList();
        /// <summary>
        /// The sequence number is passed by value with no check here, so duplicates or negative
        /// numbers are left to the COM object to accept or refuse.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetSequenceDirect([In] int SequenceNumber);
        /// <summary>
        /// PrepareForMill, PrepareForParallelMill and CleanupAfterMill take and return nothing and
        /// run only for their effect on the COM object. Because this class enforces no order, a
        /// caller must keep any required sequence itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PrepareForMill();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PrepareForParallelMill();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CleanupAfterMill();
        /// <summary>
        /// Returns nothing, so a normal return carries no verdict. A failing COM result shows up
        /// for the caller as a thrown exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsValid();
        /// <summary>
        /// The loop count is passed by value with no managed check. Its read-back partner below
        /// uses a ref parameter instead of a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLoopCount(int LoopCount);
        /// <summary>
        /// Gives its result through a ref int. The caller's variable is passed in, and the value
        /// the COM object writes is copied back after the call. C# requires the variable to be set
        /// first (for example int n = 0; GetLoopCount(ref n);), and its earlier value may be
        /// replaced.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetLoopCount(ref int LoopCount);
        /// <summary>
        /// The beam type is passed as an enum value. SetBeamTypeAccess below takes an access enum
        /// from Common instead. Neither call returns anything.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetDefaultBeamType([In] xTInstrument.enDBBeamType BeamType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetBeamTypeAccess([In] Common.enAccessType AccessType);
        /// <summary>
        /// IPatternRectangleBaseEx repeats the IPatternShapeEx members one for one, from ID through
        /// MaximumHFW, then adds rectangle geometry. Both views are explicit, so each duplicate is
        /// its own stub, dispatched through the interface the caller cast to.
        /// </summary>
        extern int SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.ID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern xTInstrument.enPatternType SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.Type { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern xTInstrument.ParameterDBBeamType SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.Beam { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.DwellTime { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.CenterX { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.CenterY { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.Rotation { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterString SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.GasType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.Defocus { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterInteger SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.PointCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.RefreshTime { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.TotalBeamTime { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterInteger SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.PassCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.LoopTime { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.TotalTime { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterInteger SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.Sequence { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterBoolean SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.Enable { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// A third Clone slot, used only when the caller holds an IPatternRectangleBaseEx
        /// reference. It returns the same general shape interface, not a rectangle-typed one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern xTInstrument.IPatternShape SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.Clone();
        extern xTInstrument.enPatternState SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.State { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.Blur { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.InteractionDiameter { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.TotalDiameter { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.VolumePerDose { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.SaturationSputterRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.Depth { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.TotalVolumeSputterRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.SaturationCurrentDensity { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.MaximumDosePerArea { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.VolumeEtchRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.VolumeGasAssistedRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.VolumeDoseLimitedRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.TotalLinearSputterRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.TotalBeamArea { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.DepthPerPass { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// This is the rectangle view's copy of the Application getter and setter. It uses the same
        /// In marshaling for the value being set as the copy in the shape view.
        /// </summary>
        extern PatternApplication SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.Application { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.RelativeInteractionDiameter { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// As in the shape view, these two limits come back as plain doubles, not parameter
        /// objects.
        /// </summary>
        extern double SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.MinimumBeamCurrent { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern double SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.MaximumHFW { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Width, Length and every getter after them exist only in the rectangle view. Code holding
        /// an IPatternShapeEx reference must cast to IPatternRectangleBaseEx to reach them.
        /// </summary>
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.Width { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.Length { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// ScanDirection and ScanType return xTInstrument parameter types, not Common ones,
        /// marshaled as interface pointers.
        /// </summary>
        extern xTInstrument.ParameterRectangularScanDirection SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.ScanDirection { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern xTInstrument.ParameterRectangularScanType SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.ScanType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// PitchX, PitchY and EqualPitch are independent getters here. Any coupling between them is
        /// handled inside the COM object, not in this class.
        /// </summary>
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.PitchX { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.PitchY { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterBoolean SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.EqualPitch { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.Area { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The Actual and Overlap getters are read-only like the rest. Each read is a separate call
        /// into the COM object, so values read at different moments may not match one another.
        /// </summary>
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.ActualPitchX { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.ActualPitchY { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.OverlapX { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.OverlapY { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.ActualOverlapX { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.ActualOverlapY { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The XML goes in as a .NET string marshaled to a COM BSTR for the duration of the call.
        /// It is in-only, so Load returns nothing, and rejected input can reach the caller only as
        /// an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.BStr)] string xmlString);
        /// <summary>
        /// Returns the XML through an out string. The COM object's BSTR is turned into a managed
        /// string, and the caller's variable is never read, so it needs no value before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save([MarshalAs(UnmanagedType.BStr)] out string xmlString);
    }
}
