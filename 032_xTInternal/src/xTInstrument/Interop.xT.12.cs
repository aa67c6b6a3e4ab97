/*
 * Declares managed wrappers over COM classes identified by their GUIDs, so managed code can create
 * them with new and call them like ordinary objects while the runtime forwards each extern member
 * to the COM object. The scan parameter classes report a name, a parameter type and an access
 * kind. The pattern shape classes hand back clones and load or save themselves as XML strings, the
 * factory creates shapes, and the group collects them. The engine classes run patterns through
 * Start, Pause, Resume and Reset calls, each paired with a boolean Is... query of the same name.
 * Most classes also name an event source interface whose _Event counterpart lets managed handlers
 * subscribe to the COM object's events, and the members shown hold no managed state of their own.
 */
namespace xTInstrument
{
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("9B11041B-B310-41B9-B131-9A10F03785E5")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IParameterPolygonScanTypeEvents\0")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public partial class ParameterPolygonScanTypeClass : IParameterPolygonScanType, ParameterPolygonScanType, IParameterPolygonScanTypeEvents_Event, global::Common.IParameter {
        /// <summary>
        /// The class above is a ComImport wrapper. Constructing it asks COM to create the object
        /// whose class ID is the Guid attribute, and ClassInterfaceType.None means callers reach it
        /// only through the interfaces it lists. Because GetName is extern with InternalCall, the
        /// runtime routes the call to the COM object instead of a managed body. The BStr return is
        /// converted to a managed string on the way back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetName();
        /// <summary>
        /// This has the same signature as object.GetType, so it hides that method. On a variable
        /// typed as this class, GetType() yields Common.enParameterType rather than System.Type, so
        /// cast to object first when the runtime type is wanted.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::Common.enParameterType GetType();
        /// <summary>
        /// The access kind comes from the COM object as Common.enAccessType. GetName, GetType and
        /// GetAccess recur with identical signatures in each parameter class below.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::Common.enAccessType GetAccess();
    }

    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("9F44E25E-BAF1-400C-8DD7-124C3FDC5205")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IParameterRCSScanMethodEvents\0")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public partial class ParameterRCSScanMethodClass : IParameterRCSScanMethod, ParameterRCSScanMethod, IParameterRCSScanMethodEvents_Event, global::Common.IParameter {
        /// <summary>
        /// This wrapper works like the polygon scan type wrapper but is a separate COM class with
        /// its own Guid and its own event source, IParameterRCSScanMethodEvents. The name is
        /// marshalled back as a BStr and arrives as a managed string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetName();
        /// <summary>
        /// This also hides object.GetType. A call on a ParameterRCSScanMethodClass reference
        /// returns the enum, while a call through an object reference still returns the
        /// System.Type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::Common.enParameterType GetType();
        /// <summary>
        /// The access value is read from the COM object on every call, and nothing is cached on the
        /// managed side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::Common.enAccessType GetAccess();
    }

    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("B478BDA7-B051-4379-9500-F68AE9F2F492")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IParameterRectangularScanDirectionEvents\0")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public partial class ParameterRectangularScanDirectionClass : IParameterRectangularScanDirection, ParameterRectangularScanDirection, IParameterRectangularScanDirectionEvents_Event, global::Common.IParameter {
        /// <summary>
        /// ParameterRectangularScanDirectionClass carries the same TypeLibType, ClassInterface and
        /// ComImport attributes as the other parameter wrappers. The ComSourceInterfaces string
        /// names one event interface and ends with a null character, which is the format the
        /// attribute expects for its list of names.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetName();
        /// <summary>
        /// This hides object.GetType as in the other parameter classes, so code that needs
        /// System.Type must go through an object reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::Common.enParameterType GetType();
        /// <summary>
        /// The access kind is returned as Common.enAccessType, and a failure HRESULT from the COM
        /// call surfaces in managed code as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::Common.enAccessType GetAccess();
    }

    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("172A6B4F-0283-4C12-B37A-6998DE2C4D25")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IParameterRectangularScanTypeEvents\0")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public partial class ParameterRectangularScanTypeClass : IParameterRectangularScanType, ParameterRectangularScanType, IParameterRectangularScanTypeEvents_Event, global::Common.IParameter {
        /// <summary>
        /// ParameterRectangularScanTypeClass repeats the same three Common.IParameter calls. Its
        /// events are exposed through IParameterRectangularScanTypeEvents_Event, which is listed
        /// among its implemented interfaces.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetName();
        /// <summary>
        /// This returns Common.enParameterType and hides object.GetType for references typed as
        /// this class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::Common.enParameterType GetType();
        /// <summary>
        /// The access kind is fetched from the COM object in the same way as in the other parameter
        /// wrappers.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::Common.enAccessType GetAccess();
    }

    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("401F5115-B5A2-4952-826B-E8E6B46B3922")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IParameterScanDirectionEvents\0")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public partial class ParameterScanDirectionClass : IParameterScanDirection, ParameterScanDirection, IParameterScanDirectionEvents_Event, global::Common.IParameter {
        /// <summary>
        /// ParameterScanDirectionClass is the last parameter wrapper here and has its own Guid,
        /// which is distinct from the rectangular scan direction class above. A mix-up between the
        /// two would create a different COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetName();
        /// <summary>
        /// This hides object.GetType as in the other parameter classes, so the result is an
        /// enParameterType value and not a Type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::Common.enParameterType GetType();
        /// <summary>
        /// The access kind is returned as Common.enAccessType, with the same signature the other
        /// parameter classes use.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::Common.enAccessType GetAccess();
    }

    [global::System.Runtime.InteropServices.GuidAttribute("86D23614-678F-4134-95D6-0D8DBA8E0FC5")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IPatternBitmapEvents\0")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public partial class PatternBitmapClass : IPatternBitmap, PatternBitmap, IPatternBitmapEvents_Event, IPatternShape, IPatternRectangleBase, global::Common.IXMLPersist {
        /// <summary>
        /// PatternBitmapClass carries no TypeLibType attribute, and none of the shape, engine,
        /// factory or group classes carries one either. Clone hands back an IPatternShape interface
        /// pointer that the marshaller wraps in a runtime callable wrapper. Late-bound IDispatch
        /// callers reach it through DispId 18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern IPatternShape Clone();
        /// <summary>
        /// This is the explicit implementation of IPatternShape.Clone. A call made through an
        /// IPatternShape reference binds to this extern declaration rather than to the public Clone
        /// above.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IPatternShape IPatternShape.Clone();
        /// <summary>
        /// The bitmap also implements IPatternRectangleBase, which declares its own Clone with the
        /// same signature. Calls through that interface bind to this third declaration.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IPatternShape IPatternRectangleBase.Clone();
        /// <summary>
        /// Load belongs to Common.IXMLPersist. The InAttribute marks xmlString as passed into the
        /// COM object only, as a BStr, and the COM side decides how the text is handled. Any
        /// failure HRESULT it returns becomes an exception in managed code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string xmlString);
        /// <summary>
        /// Save returns the XML through an out BStr. The interop marshaller turns it into a managed
        /// string and releases the native copy, so the caller only deals with the managed string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string xmlString);
    }

    [global::System.Runtime.InteropServices.GuidAttribute("303A3487-54DA-48DA-ABFF-B8F60E93AA1D")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IPatternCircleEvents\0")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public partial class PatternCircleClass : IPatternCircle, PatternCircle, IPatternCircleEvents_Event, IPatternShape, global::Common.IXMLPersist {
        /// <summary>
        /// PatternCircleClass does not implement IPatternRectangleBase, so unlike the bitmap it
        /// needs only one explicit Clone besides the public one. The public Clone again uses DispId
        /// 18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern IPatternShape Clone();
        /// <summary>
        /// This explicit IPatternShape.Clone is where calls through an IPatternShape reference to a
        /// circle are bound.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IPatternShape IPatternShape.Clone();
        /// <summary>
        /// Load passes the XML string in as an input-only BStr, with the same signature as every
        /// other IXMLPersist implementation in this namespace.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string xmlString);
        /// <summary>
        /// Save returns the circle's XML through an out parameter instead of a return value, so
        /// callers must declare a string variable to receive it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string xmlString);
    }

    [global::System.Runtime.InteropServices.GuidAttribute("2DB9AAB1-21E8-4A1B-9864-304B2B5CF4B6")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IPatternCleaningCrossSectionEvents\0")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public partial class PatternCleaningCrossSectionClass : IPatternCleaningCrossSection, PatternCleaningCrossSection, IPatternCleaningCrossSectionEvents_Event, IPatternShape, IPatternRectangleBase, global::Common.IXMLPersist {
        /// <summary>
        /// PatternCleaningCrossSectionClass implements both IPatternShape and
        /// IPatternRectangleBase, like the bitmap. It therefore declares three Clone members: the
        /// public one with DispId 18 and one explicit declaration per interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern IPatternShape Clone();
        /// <summary>
        /// Calls through an IPatternShape reference to this shape bind here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IPatternShape IPatternShape.Clone();
        /// <summary>
        /// Calls through an IPatternRectangleBase reference bind here instead of to either of the
        /// other two Clone declarations.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IPatternShape IPatternRectangleBase.Clone();
        /// <summary>
        /// Load takes the XML text as an input-only BStr, and the COM object consumes it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string xmlString);
        /// <summary>
        /// Save produces the shape's XML as an out BStr, which is converted to a managed string on
        /// return.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string xmlString);
    }

    [global::System.Runtime.InteropServices.GuidAttribute("4A8E9CA9-FE4C-42FC-BAC8-27022FE5C405")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IPatternEngineEvents\0")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public partial class PatternEngine2Class : IPatternEngine2, PatternEngine2, IPatternEngineEvents_Event {
        /// <summary>
        /// PatternEngine2Class names the same event source, IPatternEngineEvents, as
        /// PatternEngineClass below, so handlers subscribed on either engine share one set of event
        /// signatures. Start has DispId 3. The DispIds here match those on PatternEngineClass for
        /// every member the two share.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void Start();
        /// <summary>
        /// Reset uses DispId 4 and takes no arguments. IsResetable further down is the boolean
        /// query named after it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void Reset();
        /// <summary>
        /// Pause uses DispId 5 and pairs by name with IsPausable at DispId 8.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void Pause();
        /// <summary>
        /// Resume uses DispId 6 and pairs by name with IsResumable at DispId 9.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void Resume();
        /// <summary>
        /// The query methods use DispIds 7 to 10 and are declared in the same order as Start,
        /// Pause, Resume and Reset, but their DispIds do not follow that order: IsStartable is 7,
        /// IsPausable 8, IsResumable 9 and IsResetable 10.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern bool IsStartable();
        /// <summary>
        /// IsPausable returns a bool from the COM object and has no side effect visible in this
        /// signature.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern bool IsPausable();
        /// <summary>
        /// IsResumable is queried separately from IsPausable, so each action has its own yes-or-no
        /// answer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern bool IsResumable();
        /// <summary>
        /// IsResetable completes the four queries at DispId 10. The next DispId used on this engine
        /// is 11.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern bool IsResetable();
        /// <summary>
        /// ActivePattern returns a plain int. DispIds 12 to 15 are not used by any member of this
        /// class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern int ActivePattern();
        /// <summary>
        /// This takes no arguments and returns nothing, so any effect is visible only through later
        /// queries or events. It uses DispId 16.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern void CleaningCrossSectionMoveToNextLine();
        /// <summary>
        /// ProceedWithNextPattern has DispId 17, and IsProceedableWithNextPattern directly below
        /// has DispId 18, the same number the shape classes use for Clone but on a different
        /// interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern void ProceedWithNextPattern();
        /// <summary>
        /// This returns a bool that pairs by name with ProceedWithNextPattern, in the same way the
        /// other Is... queries pair with their actions.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern bool IsProceedableWithNextPattern();
        /// <summary>
        /// The previous-line move uses DispId 20, which is not adjacent to the next-line move at
        /// 16. DispIds 19, 21 and 22 are not used here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern void CleaningCrossSectionMoveToPreviousLine();
        /// <summary>
        /// StartOnePass takes PatternID as an input-only int at DispId 23. It is the only start
        /// call here that takes an argument.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern void StartOnePass([global::System.Runtime.InteropServices.InAttribute()] int PatternID);
        /// <summary>
        /// The parameter is named IsStartable, like the method with DispId 7, but it is an int
        /// argument passed by value and does not call that method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern void SyncBeamTravel([global::System.Runtime.InteropServices.InAttribute()] int IsStartable);
        /// <summary>
        /// Both arguments are ImageDataSource interface pointers, electron first and ion second.
        /// Because they have the same type, swapping them still compiles but hands each source to
        /// the other role. This member and GetDataSources below exist only on PatternEngine2Class,
        /// not on PatternEngineClass.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern void SetDataSources([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ImageDataSource ElectronDataSource, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ImageDataSource IonDataSource);
        /// <summary>
        /// GetDataSources returns the two sources through out parameters in the same
        /// electron-then-ion order that SetDataSources takes them. Each pointer arrives wrapped as
        /// a runtime callable wrapper.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual extern void GetDataSources([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out ImageDataSource ElectronDataSource, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out ImageDataSource IonDataSource);
    }

    [global::System.Runtime.InteropServices.GuidAttribute("2A2628B7-2BB8-4173-9939-7635DE56EAB9")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IPatternEngineEvents\0")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public partial class PatternEngineClass : IPatternEngine, PatternEngine, IPatternEngineEvents_Event {
        /// <summary>
        /// PatternEngineClass has its own Guid but the same event source as PatternEngine2Class.
        /// Start keeps DispId 3, so late-bound code written for one engine reaches the same member
        /// names on the other.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void Start();
        /// <summary>
        /// Reset uses DispId 4, the same as on the second engine.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void Reset();
        /// <summary>
        /// Pause uses DispId 5 and takes no arguments.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void Pause();
        /// <summary>
        /// Resume uses DispId 6 and pairs by name with IsResumable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void Resume();
        /// <summary>
        /// IsStartable returns a bool at DispId 7.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern bool IsStartable();
        /// <summary>
        /// IsPausable returns a bool at DispId 8.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern bool IsPausable();
        /// <summary>
        /// IsResumable returns a bool at DispId 9.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern bool IsResumable();
        /// <summary>
        /// IsResetable returns a bool at DispId 10.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern bool IsResetable();
        /// <summary>
        /// ActivePattern returns an int at DispId 11, as on the second engine.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern int ActivePattern();
        /// <summary>
        /// The next-line move takes no arguments and uses DispId 16.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern void CleaningCrossSectionMoveToNextLine();
        /// <summary>
        /// ProceedWithNextPattern uses DispId 17 and pairs by name with the query directly below.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern void ProceedWithNextPattern();
        /// <summary>
        /// IsProceedableWithNextPattern returns a bool at DispId 18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern bool IsProceedableWithNextPattern();
        /// <summary>
        /// The previous-line move uses DispId 20, matching the second engine.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern void CleaningCrossSectionMoveToPreviousLine();
        /// <summary>
        /// StartOnePass takes an input-only int PatternID at DispId 23.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern void StartOnePass([global::System.Runtime.InteropServices.InAttribute()] int PatternID);
        /// <summary>
        /// This is the last member of this engine. There is no data source pair here, so code that
        /// needs SetDataSources or GetDataSources must use PatternEngine2Class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern void SyncBeamTravel([global::System.Runtime.InteropServices.InAttribute()] int IsStartable);
    }

    [global::System.Runtime.InteropServices.GuidAttribute("6AB8FEEF-E5EA-4F7C-8B25-374176C827F8")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IPatternEnginesEvents\0")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public partial class PatternEnginesClass : IPatternEngines, PatternEngines, IPatternEnginesEvents_Event, global::System.Collections.IEnumerable {
        /// <summary>
        /// PatternEnginesClass implements IEnumerable only through this member. DispId -4 is the
        /// standard COM id for a new enumerator, and EnumeratorToEnumVariantMarshaler turns the
        /// returned COM enumerator into a managed IEnumerator. Each item foreach yields is typed as
        /// object and has to be cast by the caller.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(global::System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Unlike the other wrappers, the factory names no event source and implements no _Event
    /// interface, so there is nothing to subscribe to. It is also not declared partial. Each Create
    /// method takes no arguments and returns an interface type rather than a ...Class wrapper, with
    /// DispIds 1 to 10 in declaration order.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("F8AFC0DE-163E-4702-9C3D-4B15BFBB4745")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public class PatternFactoryClass : IPatternFactory, PatternFactory {
        /// <summary>
        /// CreateRectangle returns a PatternRectangle interface pointer at DispId 1.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern global::xTInstrument.PatternRectangle CreateRectangle();
        /// <summary>
        /// This returns the PatternCleaningCrossSection interface that
        /// PatternCleaningCrossSectionClass above implements, at DispId 2.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern global::xTInstrument.PatternCleaningCrossSection CreateCleaningCrossSection();
        /// <summary>
        /// CreateRegularCrossSection returns a PatternRegularCrossSection interface pointer at
        /// DispId 3.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern global::xTInstrument.PatternRegularCrossSection CreateRegularCrossSection();
        /// <summary>
        /// This returns the PatternBitmap interface that PatternBitmapClass above implements, at
        /// DispId 4.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern global::xTInstrument.PatternBitmap CreateBitmap();
        /// <summary>
        /// This returns the PatternLine interface that PatternLineClass at the end implements, at
        /// DispId 5.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern global::xTInstrument.PatternLine CreateLine();
        /// <summary>
        /// CreatePolyLine returns a PatternPolyLine interface pointer at DispId 6.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern global::xTInstrument.PatternPolyLine CreatePolyLine();
        /// <summary>
        /// This returns the PatternCircle interface that PatternCircleClass above implements, at
        /// DispId 7.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern global::xTInstrument.PatternCircle CreateCircle();
        /// <summary>
        /// This returns the PatternGroup interface that PatternGroupClass below implements, at
        /// DispId 8. Shapes from the other Create calls can be put into the group through its Add,
        /// which takes an IPatternShape.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern global::xTInstrument.PatternGroup CreateGroup();
        /// <summary>
        /// CreateStreamFile returns a PatternStreamFile interface pointer at DispId 9.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern global::xTInstrument.PatternStreamFile CreateStreamFile();
        /// <summary>
        /// CreatePolygon is the last factory member, returning a PatternPolygon interface pointer
        /// at DispId 10.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern global::xTInstrument.PatternPolygon CreatePolygon();
    }

    /// <summary>
    /// The group is both a shape, through IPatternShape and IXMLPersist, and an enumerable
    /// collection. It can be cloned, saved and loaded like a single shape, while foreach over it
    /// goes through GetEnumerator below. Like the factory and the line, it is not declared partial.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("D7B4E129-600E-436B-AEC8-797B00087683")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IPatternGroupEvents\0")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public class PatternGroupClass : IPatternGroup, PatternGroup, IPatternGroupEvents_Event, IPatternShape, global::Common.IXMLPersist, global::System.Collections.IEnumerable {
        /// <summary>
        /// This public Clone uses DispId 18, as the other shapes' Clone does. The group has only
        /// the IPatternShape explicit declaration because it does not implement
        /// IPatternRectangleBase.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern IPatternShape Clone();
        /// <summary>
        /// DispId -4 together with EnumeratorToEnumVariantMarshaler lets foreach walk the group
        /// through the COM object's enumerator. The items come back as object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(global::System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Add, Remove and Ungroup take DispIds 258 to 260. Add accepts any IPatternShape, and
        /// since PatternGroupClass itself implements IPatternShape, the signature also allows a
        /// group to be added to another group.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(258)]
        public virtual extern void Add([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IPatternShape pShape);
        /// <summary>
        /// Remove takes an int named Item, not a shape reference, so the caller identifies the
        /// member by a number. The signature does not say whether that number counts from zero or
        /// from one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(259)]
        public virtual extern void Remove([global::System.Runtime.InteropServices.InAttribute()] int Item);
        /// <summary>
        /// Ungroup takes no arguments and returns nothing, so its effect is visible only through
        /// later enumeration, saving or events.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(260)]
        public virtual extern void Ungroup();
        /// <summary>
        /// Calls through an IPatternShape reference to a group bind to this explicit Clone.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IPatternShape IPatternShape.Clone();
        /// <summary>
        /// Load hands the group's XML text to the COM object as an input-only BStr, with the same
        /// signature as the single shapes use.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string xmlString);
        /// <summary>
        /// Save returns the group's XML through an out BStr that is converted to a managed string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string xmlString);
    }

    /// <summary>
    /// PatternLineClass is a plain shape wrapper with IPatternShape and IXMLPersist but without
    /// IPatternRectangleBase. Its events come through IPatternLineEvents_Event.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("A1578412-96A7-496B-9D2C-C42D6E5D816C")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IPatternLineEvents\0")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public class PatternLineClass : IPatternLine, PatternLine, IPatternLineEvents_Event, IPatternShape, global::Common.IXMLPersist {
        /// <summary>
        /// This public Clone uses DispId 18 and returns an IPatternShape wrapped as a runtime
        /// callable wrapper.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern IPatternShape Clone();
        /// <summary>
        /// Calls through an IPatternShape reference to a line bind to this explicit Clone.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IPatternShape IPatternShape.Clone();
        /// <summary>
        /// Load passes the XML in as an input-only BStr, and any failure HRESULT becomes a managed
        /// exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string xmlString);
        /// <summary>
        /// Save returns the line's XML as an out string, completing the IXMLPersist pair with Load.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string xmlString);
    }
}
