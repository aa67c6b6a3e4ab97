/*
 * Declares managed views of two COM type libraries. SDBPATTERNEXLIBLib holds event-ID,
 * beam-current and exception-code enums and a COM-imported pattern stream file class;
 * SrvPatternDescriptionLib holds two sequential structs and a pattern-description interface. No
 * managed logic runs here: every member of PatternStreamFileExClass is extern, and
 * ISrvPatternDescription is only a list of interface slots. The runtime marshals each call into
 * the COM object, and because none of them preserves signatures, a failing HRESULT comes back as
 * an exception. Values cross the boundary as blittable numbers, enums, BSTR strings, the two
 * structs by value, or COM interface pointers, so signatures must stay in step with the COM side.
 */
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace SDBPATTERNEXLIBLib
{
    using System;

    /// <summary>
    /// Identifiers for Pattern Lists.
    /// </summary>
    public enum _enPatternListExEventIDs : int
    {
        /// <summary>
        /// A pattern was added to the list.
        /// </summary>
        event_OnPatternListExPatternAdded = 1,

        /// <summary>
        /// A pattern was removed from the list.
        /// </summary>
        event_OnPatternListExPatternRemoved = 2,
    }

    /// <summary>
    /// The IDs of the different events sent from the Pattern shapes.
    /// </summary>
    public enum _enPatternShapeExEventIDs : int
    {
        /// <summary>
        /// The pattern shape reported an error.
        /// </summary>
        event_OnPatternShapeExError = 1,

        /// <summary>
        /// The pattern shape application changed.
        /// </summary>
        event_OnPatternShapeExApplicationChanged = 2,

        /// <summary>
        /// The pattern shape state changed.
        /// </summary>
        event_OnPatternShapeExStateChanged = 3,
    }

    /// <summary>
    /// The different events sent from patterning settings.
    /// </summary>
    public enum _enPatterningSettingsExEventIDs : int
    {

        /// <summary>
        /// The event_ on pattern settings used ion beam current type changed.
        /// </summary>
        event_OnPatternSettingsUsedIonBeamCurrentTypeChanged = (int) (1),
    }

    /// <summary>
    /// The used beam current.
    /// </summary>
    public enum enUsedBeamCurrentType : int
    {
        /// <summary>
        /// The en used beam current type target.
        /// </summary>
        enUsedBeamCurrentTypeTarget = (int) (0),

        /// <summary>
        /// The en used beam current type measured.
        /// </summary>
        enUsedBeamCurrentTypeMeasured = (int) (1),
    }

    /// <summary>
    /// The IPatternShapeInternal exceptions.
    /// </summary>
    public enum enIPatternShapeInternalExceptions : int
    {

        /// <summary>
        /// The e_ patternshape_ zeropasscount.
        /// </summary>
        E_PATTERNSHAPE_ZEROPASSCOUNT = unchecked((int) (0x80040100)),

        /// <summary>
        /// The e_ patternshape_ stringfilepointoutof DAC.
        /// </summary>
        E_PATTERNSHAPE_STRINGFILEPOINTOUTOFDAC = unchecked((int) (0x80040101)),
    }


    /// <summary>
    /// The pattern stream file class.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("aeee115c-480a-44a0-be14-2987667506ab")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("SDBPATTERNEXLIBLib.IPatternStreamFileExEvents\0")]
    public partial class PatternStreamFileExClass : IPatternStreamFileEx, PatternStreamFileEx,
                                                    IPatternStreamFileExEvents_Event, IPatternShapeEx,
                                                    IPatternShapeInternal, Common.IXMLPersist
    {
        /// <summary>
        /// Public virtual clone entry point, and the only member of this class with a DispId (18).
        /// It returns the copy as an xTInstrument.IPatternShape interface pointer, which the
        /// runtime wraps in a managed proxy. It is bound separately from the explicit
        /// IPatternShapeEx.Clone further down.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern xTInstrument.IPatternShape Clone();

        /// <summary>
        /// Explicit implementation, reachable only through a reference typed as IPatternShapeEx,
        /// not on the class itself. The int is blittable and needs no MarshalAs; every read is a
        /// fresh call into the COM object.
        /// </summary>
        extern int IPatternShapeEx.ID { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The pattern type arrives as the enum's underlying integer and the runtime does not
        /// range-check it. A value with no named enPatternType member still comes through
        /// unchanged, so a switch over it needs a default branch.
        /// </summary>
        extern xTInstrument.enPatternType IPatternShapeEx.Type { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Returns the beam object as a COM interface pointer wrapped by the runtime. Nothing here
        /// caches it, so two reads mean two calls across the COM boundary.
        /// </summary>
        extern xTInstrument.ParameterDBBeamType IPatternShapeEx.Beam { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// Getter only, like nearly every property below. Callers can use the dwell-time parameter
        /// object that comes back, but this interface gives no way to swap in a different object.
        /// </summary>
        extern Common.ParameterFloat IPatternShapeEx.DwellTime { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// CenterX and CenterY are fetched by separate calls and nothing ties the two reads
        /// together. If the shape changes between them, the pair a caller assembles can mix old and
        /// new values.
        /// </summary>
        extern Common.ParameterFloat IPatternShapeEx.CenterX { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// Second half of the centre pair. When both coordinates are used repeatedly, read them
        /// into locals once, since each property access is a marshalled call.
        /// </summary>
        extern Common.ParameterFloat IPatternShapeEx.CenterY { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// Rotation follows the same pattern as the other float parameters: an interface pointer
        /// marshalled as Interface, with no setter on this interface.
        /// </summary>
        extern Common.ParameterFloat IPatternShapeEx.Rotation { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// Unlike its neighbours this returns a Common.ParameterString, so the gas selection is a
        /// text-valued parameter object rather than a float.
        /// </summary>
        extern Common.ParameterString IPatternShapeEx.GasType { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        extern Common.ParameterFloat IPatternShapeEx.Defocus { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// Integer-valued counts such as PointCount, PassCount and Sequence come back as
        /// Common.ParameterInteger objects, not raw ints. Getting the number itself goes through
        /// the returned object.
        /// </summary>
        extern Common.ParameterInteger IPatternShapeEx.PointCount { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// RefreshTime, TotalBeamTime, LoopTime and TotalTime are each exposed as their own float
        /// parameter. The declarations define no relation between them, so derive none on the
        /// managed side.
        /// </summary>
        extern Common.ParameterFloat IPatternShapeEx.RefreshTime { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        extern Common.ParameterFloat IPatternShapeEx.TotalBeamTime { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// Pass count is another integer parameter object. A failing COM call on this getter
        /// surfaces as an exception, not as a null or zero result.
        /// </summary>
        extern Common.ParameterInteger IPatternShapeEx.PassCount { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        extern Common.ParameterFloat IPatternShapeEx.LoopTime { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        extern Common.ParameterFloat IPatternShapeEx.TotalTime { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// Sequence is wrapped in a parameter object here, while SetSequenceDirect below takes a
        /// plain int sequence number through IPatternShapeInternal.
        /// </summary>
        extern Common.ParameterInteger IPatternShapeEx.Sequence { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// Boolean state is carried by a Common.ParameterBoolean object rather than a bool, so
        /// enabling or disabling goes through that object, not through this getter.
        /// </summary>
        extern Common.ParameterBoolean IPatternShapeEx.Enable { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// IPatternShapeEx's own Clone slot. It is bound separately from the public Clone above
        /// even though both return xTInstrument.IPatternShape; code holding an IPatternShapeEx
        /// reference reaches this one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern xTInstrument.IPatternShape IPatternShapeEx.Clone();

        /// <summary>
        /// A plain enum value rather than a parameter object, so the result is a snapshot taken at
        /// the moment of the call; read it again to see later changes.
        /// </summary>
        extern xTInstrument.enPatternState IPatternShapeEx.State { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        extern Common.ParameterFloat IPatternShapeEx.Blur { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// InteractionDiameter, TotalDiameter and, further down, RelativeInteractionDiameter are
        /// three independent float parameters. Any link between them is computed on the COM side,
        /// not here.
        /// </summary>
        extern Common.ParameterFloat IPatternShapeEx.InteractionDiameter { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        extern Common.ParameterFloat IPatternShapeEx.TotalDiameter { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// The rate and dose values from VolumePerDose through DepthPerPass are all read-only float
        /// parameter objects fetched one call at a time.
        /// </summary>
        extern Common.ParameterFloat IPatternShapeEx.VolumePerDose { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        extern Common.ParameterFloat IPatternShapeEx.SaturationSputterRate { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        extern Common.ParameterFloat IPatternShapeEx.Depth { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        extern Common.ParameterFloat IPatternShapeEx.TotalVolumeSputterRate { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        extern Common.ParameterFloat IPatternShapeEx.SaturationCurrentDensity { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// Per-area dose limit, exposed like the other float parameters, with no setter on this
        /// interface.
        /// </summary>
        extern Common.ParameterFloat IPatternShapeEx.MaximumDosePerArea { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        extern Common.ParameterFloat IPatternShapeEx.VolumeEtchRate { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        extern Common.ParameterFloat IPatternShapeEx.VolumeGasAssistedRate { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        extern Common.ParameterFloat IPatternShapeEx.VolumeDoseLimitedRate { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        extern Common.ParameterFloat IPatternShapeEx.TotalLinearSputterRate { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        extern Common.ParameterFloat IPatternShapeEx.TotalBeamArea { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// Last of the read-only float parameters on this interface.
        /// </summary>
        extern Common.ParameterFloat IPatternShapeEx.DepthPerPass { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// The only IPatternShapeEx property with a setter. The assigned object is passed in as a
        /// COM interface pointer, and the In marker means nothing is copied back into the caller's
        /// reference after the call.
        /// </summary>
        extern PatternApplication IPatternShapeEx.Application { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }

        extern Common.ParameterFloat IPatternShapeEx.RelativeInteractionDiameter { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// A bare double with no parameter wrapper, so the value carries no units or limits of its
        /// own; any such meaning lives on the COM side.
        /// </summary>
        extern double IPatternShapeEx.MinimumBeamCurrent { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Like MinimumBeamCurrent, a plain double snapshot. HFW is used as named.
        /// </summary>
        extern double IPatternShapeEx.MaximumHFW { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Hands the COM object an IMdlPatternList as an in-only interface pointer.
        /// DetachFromImagingPatternList below takes no argument, so it does not identify which list
        /// it releases.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AttachToImagingPatternList([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] LibImagePipeline.IMdlPatternList PatternControl);

        /// <summary>
        /// No arguments and no return value; the only failure signal is an exception raised from
        /// the returned HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DetachFromImagingPatternList();

        /// <summary>
        /// Takes the beam type and the size value as two in-only arguments; the managed declaration
        /// does no range check on the double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetScanFieldSize([System.Runtime.InteropServices.In] xTInstrument.enDBBeamType enBeamType, [System.Runtime.InteropServices.In] double value);

        /// <summary>
        /// Takes the parent as an IPatternListInternal interface pointer. DetachFromParentList is
        /// the matching call with no argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AttachToParentList([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IPatternListInternal List);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DetachFromParentList();

        /// <summary>
        /// Takes a plain int by value. No validation of the sequence number happens on the managed
        /// side; any rejection arrives as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetSequenceDirect([System.Runtime.InteropServices.In] int SequenceNumber);

        /// <summary>
        /// Like the other mill calls below, this returns nothing. Success is only the absence of an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PrepareForMill();

        /// <summary>
        /// Separate entry point from PrepareForMill, with the same empty signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PrepareForParallelMill();

        /// <summary>
        /// Takes no arguments and returns no status.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CleanupAfterMill();

        /// <summary>
        /// Despite the name, this returns void. Validity is reported only through the HRESULT, so
        /// an invalid shape shows up as a thrown exception and a normal return means the check
        /// passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsValid();

        /// <summary>
        /// The int is passed by value with no In attribute, which for a value type still marshals
        /// only into the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLoopCount(int LoopCount);

        /// <summary>
        /// The ref int is marshalled both ways, so the caller must initialise it before the call
        /// and reads the result from the same variable afterwards. For example, a variable set to 0
        /// holds the COM object's loop count after a successful call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLoopCount(ref int LoopCount);

        /// <summary>
        /// Sets a default beam type by enum value; the runtime passes the underlying integer
        /// without checking it against the named members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDefaultBeamType([System.Runtime.InteropServices.In] xTInstrument.enDBBeamType BeamType);

        /// <summary>
        /// Takes a Common.enAccessType by value, another unchecked enum crossing as its integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetBeamTypeAccess([System.Runtime.InteropServices.In] Common.enAccessType AccessType);

        /// <summary>
        /// The managed string is marshalled as a BSTR for the duration of the call, and a null
        /// string reaches the COM side as a null BSTR. Common.IXMLPersist's load side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string xmlString);

        /// <summary>
        /// Counterpart of Load. The out BSTR is converted into a new managed string and released by
        /// the marshaller, so the caller only ever sees a .NET string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string xmlString);
    }
}

namespace SrvPatternDescriptionLib
{
    using System;

    /// <summary>
    /// The pattern alignment.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
    public struct SrvPatternAlignment
    {
        /// <summary>
        /// The mindwelltime.
        /// </summary>
        public double MinDwellTime;

        /// <summary>
        /// The maxdwelltime.
        /// </summary>
        public double MaxDwellTime;

        /// <summary>
        /// The dwelltimemultfactorinsecs.
        /// </summary>
        public double DwellTimeMultiplicationFactorInSecs;

        /// <summary>
        /// The dwelltimemultfactorinnanosecs.
        /// </summary>
        public double DwellTimeMultiplicationFactorInNanosecs;

        /// <summary>
        /// The offsetx.
        /// </summary>
        public ushort OffsetX;

        /// <summary>
        /// The rangex.
        /// </summary>
        public ushort RangeX;

        /// <summary>
        /// The offsety.
        /// </summary>
        public ushort OffsetY;

        /// <summary>
        /// The rangey.
        /// </summary>
        public ushort RangeY;

        /// <summary>
        /// The maxdacrange.
        /// </summary>
        public ushort MAX_DAC_RANGE;
    }


    /// <summary>
    /// The pattern counts.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
    public struct SrvPatternCounts
    {
        /// <summary>
        /// The definedcycles.
        /// </summary>
        public int DefinedCycles;

        /// <summary>
        /// The requestedcycles.
        /// </summary>
        public int RequestedCycles;

        /// <summary>
        /// The pausedcycles.
        /// </summary>
        public int PausedCycles;

        /// <summary>
        /// The actualcycles.
        /// </summary>
        public int ActualCycles;

        /// <summary>
        /// The subpatterncount.
        /// </summary>
        public int SubPatternCount;

        /// <summary>
        /// The subpatternstartindex.
        /// </summary>
        public int SubPatternStartIndex;

        /// <summary>
        /// The subpatternrequestedcount.
        /// </summary>
        public int SubPatternRequestedCount;

        /// <summary>
        /// The pausedsubpatternindex.
        /// </summary>
        public int PausedSubPatternIndex;

        /// <summary>
        /// The activesubpatternindex.
        /// </summary>
        public int ActiveSubPatternIndex;

        /// <summary>
        /// The definedcyclesforactivesub.
        /// </summary>
        public int DefinedCyclesForActiveSub;

        /// <summary>
        /// The requestedsubpatterncycles.
        /// </summary>
        public int RequestedSubPatternCycles;

        /// <summary>
        /// The pausedsubpatterncycles.
        /// </summary>
        public int PausedSubPatternCycles;

        /// <summary>
        /// The actualsubpatterncycles.
        /// </summary>
        public int ActualSubPatternCycles;
    }


    /// <summary>
    /// The isrv pattern description.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("52ef8d8a-89b5-4492-941d-2f6190018ce0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((short) (4288))]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    public interface ISrvPatternDescription
    {
        /// <summary>
        /// This interface has no InterfaceType attribute, so the runtime treats it as dual and
        /// binds calls by vtable position. Reordering, inserting or removing any member shifts
        /// every later slot. DispIds climb by one per member, from 1610743808 here to 1610743823 on
        /// GetMcsMode, covering 16 members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        void SetSize([System.Runtime.InteropServices.In] int size);

        /// <summary>
        /// Returns the size as a plain int through the retval slot; pairs with SetSize above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        int GetSize();

        /// <summary>
        /// Returns a raw IntPtr with no managed type or length attached. Reading it needs Marshal
        /// calls and knowledge of the native layout, and the declaration itself does not check
        /// index against GetSize.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        System.IntPtr GetData([System.Runtime.InteropServices.In] int index);

        /// <summary>
        /// The struct is copied by value into the call. With Pack 8, its four doubles sit at
        /// offsets 0, 8, 16 and 24 and its five ushorts at 32 to 40, so the 42 bytes of fields
        /// round up to a 48-byte struct.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        void SetAlignments([System.Runtime.InteropServices.In] SrvPatternAlignment alignment);

        /// <summary>
        /// Returns a fresh copy of the alignment struct. Changing its fields has no effect on the
        /// COM side until it is passed back through SetAlignments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        SrvPatternAlignment GetAlignments();

        /// <summary>
        /// Passes the sub-pattern collection as a COM interface pointer, in-only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        void SetPatternCollection([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] PatternDataLib.SubPatternCollection patternCollection);

        /// <summary>
        /// Returns the collection as an interface pointer that the runtime wraps in a proxy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        PatternDataLib.SubPatternCollection GetPatternCollection();

        /// <summary>
        /// The mode enum crosses as its underlying integer without a range check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        void SetMode([System.Runtime.InteropServices.In] enSrvPatternMode mode);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        enSrvPatternMode GetMode();

        /// <summary>
        /// Passed by value. With Pack 4, the thirteen int fields lie back to back at offsets 0 to
        /// 48, giving a 52-byte struct.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        void SetPatternCounts([System.Runtime.InteropServices.In] SrvPatternCounts counts);

        /// <summary>
        /// Returns a copy of all thirteen counters at once. Take one snapshot rather than calling
        /// repeatedly when several counts must agree with each other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        SrvPatternCounts GetPatternCounts();

        /// <summary>
        /// The paused flag is an int, not a bool; the declaration does not restrict which values
        /// may be sent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        void SetPaused([System.Runtime.InteropServices.In] int paused);

        /// <summary>
        /// Reads the paused flag back as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        int GetPaused();

        /// <summary>
        /// Returns an overall progress double and fills two out parameters. Their incoming values
        /// are never read, so callers can pass uninitialised variables.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        double GetRelativeProgress(out int actualSubpatternIndex, out double subpatternProgress);

        /// <summary>
        /// Enable flag passed as an int by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        void SetMcsMode([System.Runtime.InteropServices.In] int enable);

        /// <summary>
        /// Last slot in the vtable order; GetMcsMode returns the flag as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743823)]
        int GetMcsMode();
    }
}
