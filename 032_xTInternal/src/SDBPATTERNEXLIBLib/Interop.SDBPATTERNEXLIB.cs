namespace SDBPATTERNEXLIBLib
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Drawing.Design;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    using WmHelpLib;
    using xTInstrument;

    /// <summary>
    /// An IUnknown-only interface, so late-bound IDispatch callers cannot reach it. FHidden keeps
    /// it out of type browsers.
    /// </summary>
    [ComImport, Guid("4F16F136-FB2B-4991-AA9F-A7C3EAF939A6"), DefaultMember("Connect"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IConnection
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Connect([In, MarshalAs(UnmanagedType.BStr)] string Connection);
        /// <summary>
        /// Bind takes the aggregate as an IDispatch pointer, so the object passed must expose
        /// IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Bind([In, MarshalAs(UnmanagedType.IDispatch)] object pAggregate);
    }

    /// <summary>
    /// DefaultMember marks Create as the default member. SetGases receives a raw IUnknown rather
    /// than a typed interface.
    /// </summary>
    [ComImport, DefaultMember("Create"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("130DDD4F-2326-459E-BF20-FD0B394434C1"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation)]
    public interface ILifeTime
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Create([In, MarshalAs(UnmanagedType.BStr)] string systemPath, [In, MarshalAs(UnmanagedType.BStr)] string userPath);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetGases([In, MarshalAs(UnmanagedType.IUnknown)] object patternEngineGis);
    }

    [ComImport, Guid("19ECAEEE-1B88-4A98-9E8C-FFC4C6371615"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPatternApplication2
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsApplicable([In, MarshalAs(UnmanagedType.Interface)] IPatternShapeEx Shape);
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("1C058265-05F7-4618-A576-B59332E9C487")]
    public interface IPatternApplication3
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetGasType();
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation), Guid("FAB8D4DB-A955-4E71-BDFE-E5DB843A6116")]
    public interface IPatternApplicationInternal
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ApplyTo([In, MarshalAs(UnmanagedType.Interface)] IPatternShapeEx Shape);
    }

    /// <summary>
    /// The FDual flag makes these interfaces callable through both the vtable and IDispatch. The
    /// DispIds here must stay as they are for late-bound callers.
    /// </summary>
    [ComImport, Guid("FDA89D1B-F0A6-47E7-BF28-FF22D7CBCC15"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IPatternApplications : IEnumerable
    {
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, the standard COM id for enumeration. The "new" hides the
        /// inherited IEnumerable.GetEnumerator so that this COM slot is the one used.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void ReloadApplicationFileDirectory();
    }

    [ComImport, Guid("3628BDED-44B4-4FD7-9B1F-BE154165958A"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IPatternBitmapEx : IPatternRectangleBaseEx
    {
        /// <summary>
        /// DispId 18 is the same for Clone on every shape interface. Clone returns the base
        /// IPatternShape, so callers must cast back to the specific shape type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPatternShape Clone();
    }

    /// <summary>
    /// A dispatch-only source interface. The engine calls these methods by DispId 1 to 3, so the
    /// ids, not the method names, must match the event source.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("EA699CA3-C6A0-4D12-9CB5-777361C838E5")]
    public interface IPatternBitmapExEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void OnError([In, MarshalAs(UnmanagedType.Error)] int Error);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void OnApplicationChanged([In, MarshalAs(UnmanagedType.IDispatch)] object pApplication);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void OnStateChanged([In] enPatternState State);
    }

    /// <summary>
    /// The delegates are managed-only (ComVisible false) and are used to subscribe to the events of
    /// the matching source interface. Their signatures must match that interface's methods.
    /// </summary>
    [ComVisible(false)]
    public delegate void IPatternBitmapExEvents_OnApplicationChangedEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object pApplication);

    [ComVisible(false)]
    public delegate void IPatternBitmapExEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.Error)] int Error);

    [ComVisible(false)]
    public delegate void IPatternBitmapExEvents_OnStateChangedEventHandler([In] enPatternState State);

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("6BD4DD8B-78D4-4D9D-B114-6A1631AD952F")]
    public interface IPatternCircleEx : IPatternShapeEx
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPatternShape Clone();
    }

    [ComImport, Guid("336874DB-2715-4DF7-9E84-FE77A69E9B7A"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPatternCircleExEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void OnError([In, MarshalAs(UnmanagedType.Error)] int Error);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void OnApplicationChanged([In, MarshalAs(UnmanagedType.IDispatch)] object pApplication);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void OnStateChanged([In] enPatternState State);
    }

    [ComVisible(false)]
    public delegate void IPatternCircleExEvents_OnApplicationChangedEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object pApplication);

    [ComVisible(false)]
    public delegate void IPatternCircleExEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.Error)] int Error);

    [ComVisible(false)]
    public delegate void IPatternCircleExEvents_OnStateChangedEventHandler([In] enPatternState State);

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("61D3C090-C44B-4D0D-ABBC-1FBA35B8D20E")]
    public interface IPatternCleaningCrossSectionEx : IPatternRectangleBaseEx
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPatternShape Clone();
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("F3C4C481-B476-488D-B2EE-9C760DD07521"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IPatternCleaningCrossSectionExEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void OnError([In, MarshalAs(UnmanagedType.Error)] int Error);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void OnApplicationChanged([In, MarshalAs(UnmanagedType.IDispatch)] object pApplication);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void OnStateChanged([In] enPatternState State);
    }

    [ComVisible(false)]
    public delegate void IPatternCleaningCrossSectionExEvents_OnApplicationChangedEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object pApplication);

    [ComVisible(false)]
    public delegate void IPatternCleaningCrossSectionExEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.Error)] int Error);

    [ComVisible(false)]
    public delegate void IPatternCleaningCrossSectionExEvents_OnStateChangedEventHandler([In] enPatternState State);

    /// <summary>
    /// DispId 8 is absent here, so CreateGroup takes 9. Each id must line up with the engine's
    /// dispatch table, not with the position in the list.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("93228EFB-6C71-4CCE-81DF-F39714E0E461")]
    public interface IPatternFactoryEx
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PatternRectangleEx CreateRectangle();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PatternCleaningCrossSectionEx CreateCleaningCrossSection();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PatternRegularCrossSectionEx CreateRegularCrossSection();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PatternBitmapEx CreateBitmap();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PatternLineEx CreateLine();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PatternPolyLineEx CreatePolyLine();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PatternCircleEx CreateCircle();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PatternGroupEx CreateGroup();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PatternStreamFileEx CreateStreamFile();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PatternPolygonEx CreatePolygon();
    }

    /// <summary>
    /// Internal wiring for the factory: it attaches the pattern list and sets the default beam type
    /// and the access level for changing it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0D69E500-E070-4496-8CAE-5FBD3A7F3157"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPatternFactoryInternal
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AttachPatternControl([In, MarshalAs(UnmanagedType.Interface)] LibImagePipeline.IMdlPatternList PatternControl);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetDefaultBeamType([In] enDBBeamType BeamType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetBeamTypeAccess([In] Common.enAccessType AccessType);
    }

    [ComImport, Guid("C2DD83EB-3C98-49D4-BD59-CEA88992988E"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IPatternGroupEx : IPatternShapeEx, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPatternShape Clone();
        /// <summary>
        /// Also DISPID_NEWENUM, here for enumerating the member shapes of the group.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(258)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] IPatternShapeEx pShape);
        /// <summary>
        /// Remove takes an integer item, not a shape reference as Add does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(259)]
        void Remove([In] int Item);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(260)]
        void Ungroup();
    }

    /// <summary>
    /// Unlike the other event interfaces, this one derives from IPatternShapeExEvents and declares
    /// no DispIds. It lists only OnError and OnApplicationChanged, with no OnStateChanged.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation), Guid("671E9816-13CB-494F-926A-195A6A320275")]
    public interface IPatternGroupExEvents : IPatternShapeExEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnError([In, MarshalAs(UnmanagedType.Error)] int Error);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnApplicationChanged([In, MarshalAs(UnmanagedType.IDispatch)] object pApplication);
    }

    [ComImport, Guid("8B78A41D-F8E1-4FFA-8BC8-421F8FABD307"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IPatternLineEx : IPatternShapeEx
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPatternShape Clone();
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("C96524B0-7C75-4C92-9545-0AE5BEB5A3FB"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPatternLineExEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void OnError([In, MarshalAs(UnmanagedType.Error)] int Error);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void OnApplicationChanged([In, MarshalAs(UnmanagedType.IDispatch)] object pApplication);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void OnStateChanged([In] enPatternState State);
    }

    [ComVisible(false)]
    public delegate void IPatternLineExEvents_OnApplicationChangedEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object pApplication);

    [ComVisible(false)]
    public delegate void IPatternLineExEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.Error)] int Error);

    [ComVisible(false)]
    public delegate void IPatternLineExEvents_OnStateChangedEventHandler([In] enPatternState State);

#if false // Left out: second copies of PatternBitmapExClass, PatternCircleExClass, PatternCleaningCrossSectionExClass, PatternGroupExClass, PatternLineExClass and PatternFactoryExClass; the fuller copies in their own files (PatternLineExClass in SDBPatternExLIB.cs) are built.
    /// <summary>
    /// Unlike the other shape classes, this one carries no ClassInterface(None) attribute. Its
    /// members map to COM by the interfaces it implements.
    /// </summary>
    [ComSourceInterfaces(typeof(IPatternBitmapExEvents)), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("1684A0B7-BC9D-4BD8-A3EC-14412AA92F73"), ProgId("SDBPATTERNEXLIB.PatternBitmapEx.1")]
    public class PatternBitmapExClass : IPatternBitmapEx, PatternBitmapEx
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IPatternShape Clone();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IPatternApplications GetApplications();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IPatternShape GetShape();
        /// <summary>
        /// Prepare2 and Start both take a frame number and a slice number and return an int result
        /// code from the engine.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Prepare2(int FrameNo, int SliceNo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Reset();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Start(int FrameNo, int SliceNo);
    }
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces(typeof(IPatternCircleExEvents)), ClassInterface(ClassInterfaceType.None), Guid("4A1CEB66-040C-4EF6-843E-08E3245EEE5B"), ProgId("SDBPATTERNEXLIB.PatternCircleEx.1")]
    public class PatternCircleExClass : IPatternCircleEx, PatternCircleEx
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IPatternShape Clone();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IPatternApplications GetApplications();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IPatternShape GetShape();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Prepare2(int FrameNo, int SliceNo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Reset();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Start(int FrameNo, int SliceNo);
    }
    [Guid("98437FDF-A65E-49EA-BE05-6AD2AD527E84"), ProgId("SDBPATTERNEXLIB.PatternCleaningCrossSectionEx.1"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(IPatternCleaningCrossSectionExEvents)), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PatternCleaningCrossSectionExClass : IPatternCleaningCrossSectionEx, PatternCleaningCrossSectionEx
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IPatternShape Clone();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IPatternApplications GetApplications();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IPatternShape GetShape();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Prepare2(int FrameNo, int SliceNo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Reset();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Start(int FrameNo, int SliceNo);
    }
    /// <summary>
    /// The designer attributes hide this class from the toolbox and the design surface, so it is
    /// created only in code.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("F37FD36E-8985-4D5C-BC84-A8D97697CD21"), DesignerCategory("code"), DesignTimeVisible(false), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(IPatternGroupExEvents)), ToolboxItem(false), ProgId("SDBPATTERNEXLIB.PatternGroupEx.1")]
    public class PatternGroupExClass : IPatternGroupEx, PatternGroupEx
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] IPatternShapeEx pShape);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IPatternShape Clone();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IPatternApplications GetApplications();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IPatternShape GetShape();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Prepare2(int FrameNo, int SliceNo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In] int Item);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Reset();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Start(int FrameNo, int SliceNo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Ungroup();
    }
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces(typeof(IPatternLineExEvents)), Guid("54D7C1A9-C685-4B9A-9CDC-26ABD9402F71"), ClassInterface(ClassInterfaceType.None), ProgId("SDBPATTERNEXLIB.PatternLineEx.1")]
    public class PatternLineExClass : IPatternLineEx, PatternLineEx
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IPatternShape Clone();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IPatternApplications GetApplications();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IPatternShape GetShape();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Prepare2(int FrameNo, int SliceNo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Reset();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Start(int FrameNo, int SliceNo);
    }
    /// <summary>
    /// The factory is also creatable by its ProgId. Its methods return the coclass interface types,
    /// not the I-prefixed ones.
    /// </summary>
    [Guid("08673F24-F45D-49D5-A9F1-7B7D9F6E688E"), ClassInterface(ClassInterfaceType.None), ProgId("SDBPATTERNEXLIB.PatternFactoryEx.1"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PatternFactoryExClass : IPatternFactoryEx, PatternFactoryEx
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern PatternBitmapEx CreateBitmap();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern PatternCircleEx CreateCircle();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern PatternCleaningCrossSectionEx CreateCleaningCrossSection();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern PatternGroupEx CreateGroup();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern PatternLineEx CreateLine();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern PatternPolygonEx CreatePolygon();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern PatternPolyLineEx CreatePolyLine();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern PatternRectangleEx CreateRectangle();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern PatternRegularCrossSectionEx CreateRegularCrossSection();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern PatternStreamFileEx CreateStreamFile();
    }
#endif
}
