/*
 * Declares the COM contracts through which managed code reaches an instrument's raw EDS data and
 * trace acquisition, reduced-area scan settings, scan-resolution and stem-state collections,
 * restriction geometries, retractable devices and detectors, and an SED detector's voltages. Every
 * interface is ComImport, so calls go to a COM object through a runtime-callable wrapper instead
 * of to managed code. Interfaces marked InterfaceType 1 are IUnknown-based, and those without
 * InterfaceType are dual; both bind early-bound calls by vtable slot in declaration order. The
 * InterfaceType 2 interfaces are dispinterfaces matched by DispId, and each has ComVisible(false)
 * delegates whose parameters mirror one callback apiece. Collections pair a DispId 0 indexer and a
 * Count with a DispId -4 enumerator adapted from IEnumVARIANT.
 */
namespace Rendario.XT.Instrument.gen {
    /// <summary>
    /// IUnknown-based (InterfaceType 1), so each member is reached by its vtable slot in
    /// declaration order, and the DispIds are not used to route these calls. Moving, adding or
    /// removing a member shifts every later slot, and calls then land on the wrong native method.
    /// Each Subscribe method has an Unsubscribe counterpart that takes the same client interface
    /// type.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((short)(64)))]
    [System.Runtime.InteropServices.InterfaceType(((short)(1)))]
    [System.Runtime.InteropServices.Guid("4EFAB175-1E26-49EB-8E20-EA93D2CAF693")]
    public interface IRawEdsControl {
        
        /// <summary>
        /// Client is marshaled as a COM interface pointer (MarshalAs Interface), so a managed
        /// implementation reaches the native side through a COM-callable wrapper, and the native
        /// side can call back through it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610678272)]
        void SubscribeEdsEventsAcquisition([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Rendario.XT.Instrument.gen.IEdsEventsAcquisition Client);
        
        /// <summary>
        /// Counterpart of SubscribeEdsEventsAcquisition, taking the same IEdsEventsAcquisition
        /// type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610678273)]
        void UnsubscribeEdsEventsAcquisition([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Rendario.XT.Instrument.gen.IEdsEventsAcquisition Client);
        
        /// <summary>
        /// Same pattern as the events subscription, but for an IEdsTraceAcquisition client; its
        /// DispId continues the consecutive run begun by SubscribeEdsEventsAcquisition.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610678274)]
        void SubscribeEdsTraceAcquisition([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Rendario.XT.Instrument.gen.IEdsTraceAcquisition Client);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610678275)]
        void UnsubscribeEdsTraceAcquisition([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Rendario.XT.Instrument.gen.IEdsTraceAcquisition Client);
        
        /// <summary>
        /// Both accessors are runtime-implemented COM calls; bool crosses as VARIANT_BOOL, the
        /// default for parameters of COM interface methods.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678276)]
        bool EdsEventsEnabled { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610678276)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610678276)] [param: System.Runtime.InteropServices.In()] set; }
        
        /// <summary>
        /// Trace counterpart of EdsEventsEnabled, one DispId higher.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678277)]
        bool EdsTraceEnabled { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610678277)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610678277)] [param: System.Runtime.InteropServices.In()] set; }
        
        /// <summary>
        /// IndexerName renames the C# indexer, so COM sees a property called traceSource taking a
        /// channel number, while C# callers write control[channel]. NumTraceChannels below is the
        /// channel count this object exposes.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("traceSource")]
        [System.Runtime.InteropServices.DispId(1610678278)]
        Rendario.XT.Instrument.gen._enEdsTraceSource this[[System.Runtime.InteropServices.In()] int channel] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610678278)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610678278)] [param: System.Runtime.InteropServices.In()] set; }
        
        /// <summary>
        /// Read-write channel count; IRawEdsData offers a method of similar name,
        /// SetNumTraceChannels, that takes an int as well.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678279)]
        int NumTraceChannels { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610678279)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610678279)] [param: System.Runtime.InteropServices.In()] set; }
    }
    
    /// <summary>
    /// IUnknown-based with no DispIds at all, so slot order is the only binding: Subscribe,
    /// Unsubscribe, SetEdsDataType, SetTraceSource, SetNumTraceChannels. Unlike IRawEdsControl it
    /// has no getters, and it takes the channel and trace source as plain arguments instead of
    /// through an indexer.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("28BCE09F-31AB-4036-ABE1-764F5981F8EF")]
    [System.Runtime.InteropServices.TypeLibType(((short)(256)))]
    [System.Runtime.InteropServices.InterfaceType(((short)(1)))]
    public interface IRawEdsData {
        
        /// <summary>
        /// Takes an IRawEdsDataEvents sink, the callback interface declared next, whose two methods
        /// receive blocks of trace and EDS samples.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SubscribeRawEdsDataEvents([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Rendario.XT.Instrument.gen.IRawEdsDataEvents Client);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnsubscribeRawEdsDataEvents([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Rendario.XT.Instrument.gen.IRawEdsDataEvents Client);
        
        /// <summary>
        /// The _enEdsDataType value travels as the enum's underlying integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetEdsDataType([System.Runtime.InteropServices.In()] Rendario.XT.Instrument.gen._enEdsDataType dataType);
        
        /// <summary>
        /// Method form of IRawEdsControl's traceSource indexer, with the channel first and the
        /// source second.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetTraceSource([System.Runtime.InteropServices.In()] int channel, [System.Runtime.InteropServices.In()] Rendario.XT.Instrument.gen._enEdsTraceSource traceSource);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetNumTraceChannels([System.Runtime.InteropServices.In()] int numChannels);
    }
    
    /// <summary>
    /// Callback contract for raw data, bound by vtable slot like its sibling interfaces. A managed
    /// class implementing it is therefore called by slot position, so OnTraceDataChanged has to
    /// stay ahead of OnEdsDataChanged.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(((short)(1)))]
    [System.Runtime.InteropServices.Guid("F03BD48A-0EDF-4A58-8BA7-8A4AD02CE0E2")]
    [System.Runtime.InteropServices.TypeLibType(((short)(256)))]
    public interface IRawEdsDataEvents {
        
        /// <summary>
        /// Delivers trace samples as 64-bit unsigned values. positionInStream is a long, so offsets
        /// past 2^31 still fit, and sampleCount arrives as an argument separate from the array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnTraceDataChanged(long positionInStream, int sampleCount, ulong[] traceData);
        
        /// <summary>
        /// Same shape as OnTraceDataChanged, but the EDS samples are 32-bit unsigned; the two
        /// callbacks differ only in element width.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnEdsDataChanged(long positionInStream, int sampleCount, uint[] edsData);
    }
    
    /// <summary>
    /// IUnknown-based interface with a single property, whose get and set slots follow directly
    /// after the IUnknown methods.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((short)(256)))]
    [System.Runtime.InteropServices.Guid("DD170951-CAF1-4CBF-96E0-800C73537F50")]
    [System.Runtime.InteropServices.InterfaceType(((short)(1)))]
    public interface IRedoDriftCorrectionRescanImage {
        
        [System.Runtime.InteropServices.DispId(1610678272)]
        bool RedoRescan { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In()] set; }
    }
    
    /// <summary>
    /// Declared without InterfaceType, so the runtime treats it as dual. Early-bound calls go
    /// through the vtable in declaration order, and late-bound callers reach the same members
    /// through IDispatch by DispId. The DispIds 4, 5, 11 and 12 are not contiguous, so a new member
    /// cannot simply take the next number after the last one.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    [System.Runtime.InteropServices.Guid("30D77445-4095-4550-9AF2-7E83940FF0DC")]
    public interface IReducedAreaSettings {
        
        /// <summary>
        /// Returns the three dimensions through out parameters in the order Width, Height, Depth,
        /// the same order SetResolution takes and OnResolutionChanged reports.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void GetResolution(out int Width, out int Height, out int Depth);
        
        /// <summary>
        /// Takes the triple in the order GetResolution returns it; for example, 512, 384, 1 read
        /// from GetResolution goes back as SetResolution(512, 384, 1).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void SetResolution([System.Runtime.InteropServices.In()] int Width, [System.Runtime.InteropServices.In()] int Height, [System.Runtime.InteropServices.In()] int Depth);
        
        /// <summary>
        /// The edges come out as Left, Right, Top, Bottom: the horizontal pair first, then the
        /// vertical pair, not the left-top-right-bottom order many rectangle types use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        void GetPosition(out double Left, out double Right, out double Top, out double Bottom);
        
        /// <summary>
        /// Arguments follow GetPosition's order. An area spanning 0.25 to 0.75 horizontally and 0.1
        /// to 0.6 vertically is SetPosition(0.25, 0.75, 0.1, 0.6), and writing it as (0.25, 0.1,
        /// 0.75, 0.6) would put the Top value in Right's place.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        void SetPosition([System.Runtime.InteropServices.In()] double Left, [System.Runtime.InteropServices.In()] double Right, [System.Runtime.InteropServices.In()] double Top, [System.Runtime.InteropServices.In()] double Bottom);
    }
    
    /// <summary>
    /// Dispinterface (InterfaceType 2): calls arrive through IDispatch.Invoke and are matched by
    /// DispId, so DispIds 1 and 2, not member order, bind each callback. Its two callbacks carry
    /// the same argument lists as SetResolution and SetPosition.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("9137211C-2462-4515-A567-6F4D78BDA1A7")]
    [System.Runtime.InteropServices.InterfaceType(((short)(2)))]
    [System.Runtime.InteropServices.TypeLibType(((short)(4096)))]
    public interface IReducedAreaSettingsEvents {
        
        /// <summary>
        /// Reports the new dimensions in the Width, Height, Depth order used by GetResolution.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void OnResolutionChanged([System.Runtime.InteropServices.In()] int Width, [System.Runtime.InteropServices.In()] int Height, [System.Runtime.InteropServices.In()] int Depth);
        
        /// <summary>
        /// Reports edges in the Left, Right, Top, Bottom order, like GetPosition.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void OnPositionChanged([System.Runtime.InteropServices.In()] double Left, [System.Runtime.InteropServices.In()] double Right, [System.Runtime.InteropServices.In()] double Top, [System.Runtime.InteropServices.In()] double Bottom);
    }
    
    /// <summary>
    /// Handler shape for OnPositionChanged, keeping that callback's edge order; ComVisible(false)
    /// keeps the delegate type itself hidden from COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IReducedAreaSettingsEvents_OnPositionChangedEventHandler([System.Runtime.InteropServices.In()] double Left, [System.Runtime.InteropServices.In()] double Right, [System.Runtime.InteropServices.In()] double Top, [System.Runtime.InteropServices.In()] double Bottom);
    
    /// <summary>
    /// Handler shape for OnResolutionChanged, with the same three int parameters.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IReducedAreaSettingsEvents_OnResolutionChangedEventHandler([System.Runtime.InteropServices.In()] int Width, [System.Runtime.InteropServices.In()] int Height, [System.Runtime.InteropServices.In()] int Depth);
    
    /// <summary>
    /// Dual, read-only collection of ScanResolution items. Deriving from IEnumerable lets foreach
    /// run over it, with the enumerator supplied by the COM object through the DispId -4 member
    /// below.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("6C9C987F-A06A-4FDF-8B48-EB8DCBA29694")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    public interface IResolutions : System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, and EnumeratorToEnumVariantMarshaler wraps the returned
        /// IEnumVARIANT as a .NET IEnumerator. The new modifier hides IEnumerable.GetEnumerator so
        /// that this COM slot is the one called, and it must stay first to keep its slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
            "tomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// DispId 0 makes this the default member, so late-bound callers can index the object
        /// directly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        Rendario.XT.Instrument.gen.ScanResolution this[[System.Runtime.InteropServices.In()] int Index] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(0)] get; }
        
        [System.Runtime.InteropServices.DispId(1)]
        int Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1)] get; }
        
        /// <summary>
        /// Looks up a resolution by width and height and returns an int index of the kind the
        /// indexer above accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        int GetResolutionIndex([System.Runtime.InteropServices.In()] int Width, [System.Runtime.InteropServices.In()] int Height);
    }
    
    /// <summary>
    /// IUnknown-based interface exposing only a read-only Type of RestricitonGeometryType, which
    /// tells callers what kind of geometry the object is.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(((short)(1)))]
    [System.Runtime.InteropServices.TypeLibType(((short)(256)))]
    [System.Runtime.InteropServices.Guid("441F3D9C-9397-4EBF-9B78-D93BB50EF4EE")]
    public interface IRestrictionGeometry {
        
        [System.Runtime.InteropServices.DispId(1610678272)]
        Rendario.XT.Instrument.gen.RestricitonGeometryType Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
    
    /// <summary>
    /// Has one creation method per geometry kind. Each takes its limits by value and returns a COM
    /// interface pointer, marshaled as an interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((short)(256)))]
    [System.Runtime.InteropServices.InterfaceType(((short)(1)))]
    [System.Runtime.InteropServices.Guid("203C828A-877D-4084-9E5D-542207CCA93E")]
    public interface IRestrictionGeometryFactory {
        
        /// <summary>
        /// Takes an AllowedPositionRange and returns an IHyperCubeRestrictionGeometry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Rendario.XT.Instrument.gen.IHyperCubeRestrictionGeometry CreateHyperCubeGeometry([System.Runtime.InteropServices.In()] Rendario.XT.Instrument.gen.AllowedPositionRange __MIDL__IRestrictionGeometryFactory0000);
        
        /// <summary>
        /// Takes a HyperCylindricLimits and returns an IHyperCylindricRestrictionGeometry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Rendario.XT.Instrument.gen.IHyperCylindricRestrictionGeometry CreateHyperCylindricGeometry([System.Runtime.InteropServices.In()] Rendario.XT.Instrument.gen.HyperCylindricLimits __MIDL__IRestrictionGeometryFactory0001);
    }
    
    /// <summary>
    /// Extends IRetractableDevice. A ComImport interface does not gain vtable slots from its .NET
    /// base, so Insert and Retract are redeclared with new as the first two members, which puts the
    /// base slots first and GetConnected third.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("84EED4D9-1C07-495F-88F2-422DC1703781")]
    [System.Runtime.InteropServices.TypeLibType(((short)(256)))]
    [System.Runtime.InteropServices.InterfaceType(((short)(1)))]
    public interface IRetractableDetector : Rendario.XT.Instrument.gen.IRetractableDevice {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void Insert();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void Retract();
        
        /// <summary>
        /// Returns the connected detector as an enDetectorType, the same enum OnConnectedChanged
        /// carries in IRetractableDetectorEvents.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Rendario.XT.Instrument.gen.enDetectorType GetConnected();
    }
    
    /// <summary>
    /// Dispinterface whose DispIds 0–2 and signatures repeat those of IRetractableDeviceEvents,
    /// with OnConnectedChanged added at DispId 3. DefaultMember names OnStateChanged because that
    /// member holds DispId 0, the default member.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Reflection.DefaultMember("OnStateChanged")]
    [System.Runtime.InteropServices.Guid("D1C91F96-E6DB-461F-8971-22DBE74F5E25")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4096)))]
    [System.Runtime.InteropServices.InterfaceType(((short)(2)))]
    public interface IRetractableDetectorEvents {
        
        /// <summary>
        /// Reports the device state as a RetractableDeviceState, the type the generic device events
        /// also use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0)]
        void OnStateChanged([System.Runtime.InteropServices.In()] Rendario.XT.Instrument.gen.RetractableDeviceState State);
        
        /// <summary>
        /// Reports whether Insert is currently permitted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void OnInsertAllowedChanged([System.Runtime.InteropServices.In()] bool InsertAllowed);
        
        /// <summary>
        /// Reports whether Retract is currently permitted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void OnRetractAllowedChanged([System.Runtime.InteropServices.In()] bool RetractAllowed);
        
        /// <summary>
        /// Carries the newly connected detector type as an enDetectorType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void OnConnectedChanged([System.Runtime.InteropServices.In()] Rendario.XT.Instrument.gen.enDetectorType detectorType);
    }
    
    /// <summary>
    /// Each delegate below mirrors the parameters of one IRetractableDetectorEvents callback, so a
    /// handler can receive that callback's arguments.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IRetractableDetectorEvents_OnConnectedChangedEventHandler([System.Runtime.InteropServices.In()] Rendario.XT.Instrument.gen.enDetectorType detectorType);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IRetractableDetectorEvents_OnInsertAllowedChangedEventHandler([System.Runtime.InteropServices.In()] bool InsertAllowed);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IRetractableDetectorEvents_OnRetractAllowedChangedEventHandler([System.Runtime.InteropServices.In()] bool RetractAllowed);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IRetractableDetectorEvents_OnStateChangedEventHandler([System.Runtime.InteropServices.In()] Rendario.XT.Instrument.gen.RetractableDeviceState State);
    
    /// <summary>
    /// Base vtable contract with two slots, Insert then Retract. IRetractableDetector repeats them
    /// in the same order, so reordering here needs the same change there.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("8E9A3449-2BD1-4E10-96E4-C144CB8D9D88")]
    [System.Runtime.InteropServices.InterfaceType(((short)(1)))]
    [System.Runtime.InteropServices.TypeLibType(((short)(256)))]
    public interface IRetractableDevice {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Insert();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Retract();
    }
    
    /// <summary>
    /// Dispinterface with three callbacks. OnStateChanged (DispId 0, also the DefaultMember)
    /// reports the RetractableDeviceState, and the other two report whether insert or retract is
    /// allowed.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((short)(4096)))]
    [System.Runtime.InteropServices.InterfaceType(((short)(2)))]
    [System.Reflection.DefaultMember("OnStateChanged")]
    [System.Runtime.InteropServices.Guid("836B2915-EF43-48F9-AD11-8A17C991999E")]
    public interface IRetractableDeviceEvents {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0)]
        void OnStateChanged([System.Runtime.InteropServices.In()] Rendario.XT.Instrument.gen.RetractableDeviceState State);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void OnInsertAllowedChanged([System.Runtime.InteropServices.In()] bool InsertAllowed);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void OnRetractAllowedChanged([System.Runtime.InteropServices.In()] bool RetractAllowed);
    }
    
    /// <summary>
    /// Each delegate below mirrors one IRetractableDeviceEvents callback's parameters; they have
    /// the same shapes as the detector event delegates above.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IRetractableDeviceEvents_OnInsertAllowedChangedEventHandler([System.Runtime.InteropServices.In()] bool InsertAllowed);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IRetractableDeviceEvents_OnRetractAllowedChangedEventHandler([System.Runtime.InteropServices.In()] bool RetractAllowed);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IRetractableDeviceEvents_OnStateChangedEventHandler([System.Runtime.InteropServices.In()] Rendario.XT.Instrument.gen.RetractableDeviceState State);
    
    /// <summary>
    /// Dispinterface with a single callback. Its state type is enRetractableMinipixState, which
    /// differs from the RetractableDeviceState of the generic device events.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Reflection.DefaultMember("OnStateChanged")]
    [System.Runtime.InteropServices.Guid("E460C1C7-A66A-4402-A3BA-E85914DB9BA1")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4096)))]
    [System.Runtime.InteropServices.InterfaceType(((short)(2)))]
    public interface IRetractableMinipixStateEvents {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0)]
        void OnStateChanged([System.Runtime.InteropServices.In()] Rendario.XT.Instrument.gen.enRetractableMinipixState State);
    }
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IRetractableMinipixStateEvents_OnStateChangedEventHandler([System.Runtime.InteropServices.In()] Rendario.XT.Instrument.gen.enRetractableMinipixState State);
    
    /// <summary>
    /// Dispinterface whose DispIds run 4, 5, 9, 2, 3, 6, 7, 8, 1 in declaration order. Dispatch
    /// goes by DispId, so the order causes no harm, but changing any number sends that callback to
    /// a different handler. Separate members report the current and target state, allowed and
    /// disallowed states, completion, errors and a synchronization value.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((short)(4096)))]
    [System.Runtime.InteropServices.Guid("C95C7E42-5B9C-4003-BF65-476127D94BDE")]
    [System.Runtime.InteropServices.InterfaceType(((short)(2)))]
    public interface IRetractableStateControlEvents {
        
        /// <summary>
        /// Reports the current stem state; OnTargetValueChanged reports a requested state of the
        /// same enRetractableStemState type that SetTargetValue takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void OnValueChanged([System.Runtime.InteropServices.In()] Rendario.XT.Instrument.gen.enRetractableStemState State);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void OnTargetValueChanged([System.Runtime.InteropServices.In()] Rendario.XT.Instrument.gen.enRetractableStemState State);
        
        /// <summary>
        /// Carries no arguments; the only information is that it fired.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        void OnFinished();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void OnControllableChanged([System.Runtime.InteropServices.In()] bool Value);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void OnAbortableChanged([System.Runtime.InteropServices.In()] bool Value);
        
        /// <summary>
        /// Each call reports one enRetractableStemState that became allowed, not a whole set at
        /// once.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        void OnStateAllowedChanged([System.Runtime.InteropServices.In()] Rendario.XT.Instrument.gen.enRetractableStemState State);
        
        /// <summary>
        /// Mirror of OnStateAllowedChanged for a state that became disallowed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        void OnStateDisallowedChanged([System.Runtime.InteropServices.In()] Rendario.XT.Instrument.gen.enRetractableStemState State);
        
        /// <summary>
        /// MarshalAs Error carries the int as an HRESULT, in which a set high bit (a negative
        /// value) marks failure under the COM convention.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        void OnError([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Error)] int Error);
        
        /// <summary>
        /// Holds the lowest DispId here but is declared last, and its Value is an int, not a bool
        /// like the other changed-flag callbacks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void _OnSynchronizedChanged([System.Runtime.InteropServices.In()] int Value);
    }
    
    /// <summary>
    /// The delegates below each mirror one IRetractableStateControlEvents callback; the OnError
    /// delegate keeps the same HRESULT marshaling on its int.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IRetractableStateControlEvents_OnAbortableChangedEventHandler([System.Runtime.InteropServices.In()] bool Value);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IRetractableStateControlEvents_OnControllableChangedEventHandler([System.Runtime.InteropServices.In()] bool Value);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IRetractableStateControlEvents_OnErrorEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Error)] int Error);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IRetractableStateControlEvents_OnFinishedEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IRetractableStateControlEvents_OnStateAllowedChangedEventHandler([System.Runtime.InteropServices.In()] Rendario.XT.Instrument.gen.enRetractableStemState State);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IRetractableStateControlEvents_OnStateDisallowedChangedEventHandler([System.Runtime.InteropServices.In()] Rendario.XT.Instrument.gen.enRetractableStemState State);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IRetractableStateControlEvents_OnTargetValueChangedEventHandler([System.Runtime.InteropServices.In()] Rendario.XT.Instrument.gen.enRetractableStemState State);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IRetractableStateControlEvents_OnValueChangedEventHandler([System.Runtime.InteropServices.In()] Rendario.XT.Instrument.gen.enRetractableStemState State);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IRetractableStateControlEvents__OnSynchronizedChangedEventHandler([System.Runtime.InteropServices.In()] int Value);
    
    /// <summary>
    /// Dispinterface with a single callback, like IRetractableMinipixStateEvents, but with
    /// enRetractableStem4State values.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((short)(4096)))]
    [System.Reflection.DefaultMember("OnStateChanged")]
    [System.Runtime.InteropServices.Guid("B89531AB-5864-4F08-BB33-710D720A28EE")]
    [System.Runtime.InteropServices.InterfaceType(((short)(2)))]
    public interface IRetractableStem4StateEvents {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0)]
        void OnStateChanged([System.Runtime.InteropServices.In()] Rendario.XT.Instrument.gen.enRetractableStem4State State);
    }
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IRetractableStem4StateEvents_OnStateChangedEventHandler([System.Runtime.InteropServices.In()] Rendario.XT.Instrument.gen.enRetractableStem4State State);
    
    /// <summary>
    /// Dual interface with one method. It takes the same enRetractableStemState type that
    /// IRetractableStemStates enumerates.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("7A6C0E38-C976-403E-B42B-265EA0879A3E")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    public interface IRetractableStemStateControl {
        
        /// <summary>
        /// CallType is optional in C#; when it is omitted the compiler passes default(enCallType),
        /// the enum's zero value, so callers can leave it out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void SetTargetValue([System.Runtime.InteropServices.In()] Rendario.XT.Instrument.gen.enRetractableStemState State, [System.Runtime.InteropServices.In()] Rendario.XT.Common.gen.enCallType CallType = default(Rendario.XT.Common.gen.enCallType));
    }
    
    /// <summary>
    /// Dual, read-only collection of enRetractableStemState values with name lookups in both
    /// directions. Count uses DispId 2 and no member here uses DispId 1, unlike IResolutions.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("567540E2-AF79-49CE-9865-032EAF2A1589")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    public interface IRetractableStemStates : System.Collections.IEnumerable {
        
        /// <summary>
        /// Same DISPID_NEWENUM enumerator adaptation as IResolutions.GetEnumerator, and it must
        /// stay first for the same slot reason.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
            "tomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Default member (DispId 0) returning the state at a position.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        Rendario.XT.Instrument.gen.enRetractableStemState this[[System.Runtime.InteropServices.In()] int Index] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(0)] get; }
        
        [System.Runtime.InteropServices.DispId(2)]
        int Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(2)] get; }
        
        /// <summary>
        /// SpecialName together with the get_ prefix makes this the getter of a parameterized
        /// property named StateByName, which C# cannot declare as a property, so C# callers call it
        /// as a method. Name is marshaled as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(3)]
        Rendario.XT.Instrument.gen.enRetractableStemState get_StateByName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Parameterized-property getter that tests whether one state is a member of the
        /// collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(4)]
        bool get_IsStateMember([System.Runtime.InteropServices.In()] Rendario.XT.Instrument.gen.enRetractableStemState State);
        
        /// <summary>
        /// Reverse direction of get_StateByName, going from state to name; the returned BSTR
        /// becomes a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(5)]
        string get_NameByState([System.Runtime.InteropServices.In()] Rendario.XT.Instrument.gen.enRetractableStemState State);
    }
    
    /// <summary>
    /// Dual detector interface extending xTInstrument.IDetector. Its own members return two voltage
    /// controls and a default grid voltage through out parameters.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("654D631C-60D6-4D3D-94CE-1D661143317E")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    public interface ISED : xTInstrument.IDetector {
        
        /// <summary>
        /// Returns the scintillator voltage as a ControlItemFloat COM interface through an out
        /// parameter, not as a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(20)]
        void ScintillatorVoltage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out Rendario.XT.Common.gen.ControlItemFloat Scintillator);
        
        /// <summary>
        /// Same out-parameter pattern for the grid voltage control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        void GridVoltage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out Rendario.XT.Common.gen.ControlItemFloat Grid);
        
        /// <summary>
        /// Returns a plain double, not a control object, so it carries only the number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(22)]
        void DefaultGridVoltage(out double DefaultGrid);
    }
}
