/*
 * Declares managed bindings for COM types: class wrappers whose extern members have no managed
 * body and are forwarded to a COM object, the interfaces those classes implement, event sink
 * interfaces, and delegates shaped like the sink methods. Constructing a ComImport class with new
 * activates the COM class named by its Guid attribute, and every later call goes through the
 * interface slot or dispatch id declared here. DispIds, the declaration order of vtable-bound
 * interfaces and the MarshalAs settings must therefore stay in step with the server's type
 * library. Events run the other way: the server calls the sink interfaces, and the
 * ComVisible(false) delegates give managed handlers matching signatures.
 */
namespace Common
{
    /// <summary>
    /// ComSourceInterfaces takes a null-separated list of event interface names, so the trailing \0
    /// ends a list with one entry. DefaultMember names GetValue as the member that late-bound
    /// callers reach by default, in step with its DispId of 0.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("Common.IControlItemFloatPairEvents\0")]
    [System.Reflection.DefaultMember("GetValue")]
    [System.Runtime.InteropServices.Guid("B7DB09ED-4402-4F64-9190-4F814822E68D")]
    public class ControlItemFloatPairExClass : Common.IControlItemFloatPairEx, Common.ControlItemFloatPairEx, IControlItemFloatPairEvents_Event
    {
        /// <summary>
        /// DispId 0 is the standard value id. Both coordinates come back through out parameters, so
        /// X and Y arrive together from one call rather than from two separate reads.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public virtual extern void GetValue(out double X, out double Y);
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern void GetTargetValue(out double X, out double Y);
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void GetMeasuredValue(out double X, out double Y);
        /// <summary>
        /// The optional enCallType defaults to enCallTypeSynchronous. C# bakes an optional value
        /// into each caller at compile time, so changing the default here only affects callers that
        /// are rebuilt.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern void SetTargetValue([System.Runtime.InteropServices.In] double X, [System.Runtime.InteropServices.In] double Y, [System.Runtime.InteropServices.In] Common.enCallType enCallType = Common.enCallType.enCallTypeSynchronous);
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern void GetSensitivity(out double X, out double Y);
        /// <summary>
        /// DispIds need not be contiguous, and this class goes from 4 to 6; each id must equal the
        /// one the server publishes for that member. Limits are ordered as minimum X, minimum Y,
        /// maximum X, maximum Y, not as an X pair followed by a Y pair.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern void GetLogicalLimits(out double MinimumX, out double MinimumY, out double MaximumX, out double MaximumY);
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern void GetPhysicalLimits(out double MinimumX, out double MinimumY, out double MaximumX, out double MaximumY);
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern void GetHysteresis(out double X, out double Y);
        [System.Runtime.InteropServices.DispId(9)]
        public virtual extern void SetHysteresis([System.Runtime.InteropServices.In] double X, [System.Runtime.InteropServices.In] double Y);
        /// <summary>
        /// TestTargetValue takes the same X and Y pair as SetTargetValue and answers with a bool
        /// return instead of out parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public virtual extern bool TestTargetValue([System.Runtime.InteropServices.In] double X, [System.Runtime.InteropServices.In] double Y);
    }

    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("Common.IControlItemIntegerEvents\0")]
    [System.Reflection.DefaultMember("Value")]
    [System.Runtime.InteropServices.Guid("88B7671D-D75B-404C-86EB-C533EA9BE816")]
    public partial class ControlItemIntegerClass : Common.IControlItemInteger, Common.ControlItemInteger, IControlItemIntegerEvents_Event, Common.IControlItem
    {
        /// <summary>
        /// Unlike the float-pair wrapper, the target here is a single int, and the limits come back
        /// as one minimum and one maximum. The same optional call type still defaults to
        /// synchronous.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void SetTargetValue([System.Runtime.InteropServices.In] int Value, [System.Runtime.InteropServices.In] Common.enCallType enCallType = Common.enCallType.enCallTypeSynchronous);
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern void GetLogicalLimits(out int Minimum, out int Maximum);
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern void GetPhysicalLimits(out int Minimum, out int Maximum);
        /// <summary>
        /// The BSTR returned by the server is converted to a managed string, and the marshaler
        /// frees the native copy.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetName();
        /// <summary>
        /// This GetType hides System.Object.GetType. Through a variable typed as this class,
        /// GetType() returns an enControlItemType, while the same call made through object still
        /// returns a System.Type.
        /// </summary>
        public virtual extern Common.enControlItemType GetType();
        public virtual extern bool IsControllable();
        public virtual extern bool IsChanging();
        public virtual extern bool IsAbortable();
        public virtual extern int GetMaximumNumberOfEvents();
        public virtual extern void SetMaximumNumberOfEvents([System.Runtime.InteropServices.In] int NumberOfEventsPerSecond);
        public virtual extern double GetExpectedChangeTime();
        public virtual extern double GetTimeOutTime();
        public virtual extern void Abort();
    }

    /// <summary>
    /// FCanCreate marks the class as creatable. IEnumerable is satisfied by the GetEnumerator
    /// below, so foreach works over an instance.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("D2296D34-0660-4543-95A5-DFCD19C99E6A")]
    public class RendarioCollectionClass : Common.IRendarioCollection, Common.RendarioCollection, System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard new-enum id. The server hands back an IEnumVARIANT, and
        /// EnumeratorToEnumVariantMarshaler wraps it as an IEnumerator whose items are the
        /// converted VARIANT values.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.DispId(-4)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// UnmanagedType.Struct on an object means VARIANT, so the result may be a boxed value or a
        /// COM object, and the caller must cast it.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern object ItemByName([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strName);
        /// <summary>
        /// The name goes as a BSTR and Item as a VARIANT, so any automation value or COM object can
        /// be passed. What happens with a duplicate name is decided by the server.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern void Add([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strName, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern void Remove([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strName);
        /// <summary>
        /// Name maps an int position to a BSTR, so a caller can list names by index and then fetch
        /// each item with ItemByName.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(9)]
        public virtual extern string Name([System.Runtime.InteropServices.In] int nIndex);
    }

    /// <summary>
    /// The second interface's GetObject and Name are explicit implementations, so they can only be
    /// reached through an IRendarioObjectmodelObject2 reference. The public members can be called
    /// directly on the class.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("0DAA81A9-5956-48B8-9F6C-75727BFBDB91")]
    public class RendarioObjectmodelObjectClass : Common.IRendarioObjectmodelObject, Common.RendarioObjectmodelObject, Common.IRendarioObjectmodelObject2
    {
        /// <summary>
        /// The result is marshaled as a bare IUnknown, so the caller receives an object that it
        /// must cast to the interface it needs.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object GetObject([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strObjectName);
        /// <summary>
        /// Passing riid by ref sends the address of the interface id, which asks the server for
        /// that specific interface. The managed result is still typed as object.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object GetObjectQI([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strObjectName, [System.Runtime.InteropServices.In] ref System.Guid riid);
        /// <summary>
        /// Unlike GetObject, TryGetObject returns a bool and hands the object back through
        /// ppObject, also as IUnknown.
        /// </summary>
        public virtual extern bool TryGetObject([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strObjectName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object ppObject);
        /// <summary>
        /// IRendarioObjectmodelObject and IRendarioObjectmodelObject2 both declare GetObject with the
        /// same signature. The explicit implementation keeps the second interface's slot bound
        /// separately.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        extern object IRendarioObjectmodelObject2.GetObject([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strObjectName);
        /// <summary>
        /// Because Name is implemented explicitly, it cannot be read through a variable of the
        /// class type without a cast to the second interface.
        /// </summary>
        extern string IRendarioObjectmodelObject2.Name { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// Unlike RendarioCollectionClass, this GetEnumerator carries no DispId attribute, but it
        /// uses the same marshaler. foreach works on it by pattern even though the class does not
        /// list IEnumerable.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }

    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("Common.IHintEvents\0")]
    [System.Runtime.InteropServices.Guid("BF2B2642-69F2-4AEE-80B8-86487CA9262A")]
    public partial class HintClass : Common.IHint, Common.Hint, IHintEvents_Event
    {
        /// <summary>
        /// One call fills three outputs: a BSTR module id, an int hint id and a VARIANT of
        /// parameters. The @ prefix is needed because params is a C# keyword.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern void GetHint([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string moduleID, out int hintID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object @params);
    }

    /// <summary>
    /// The server invokes this sink through IDispatch, so it is the DispId, not the member order,
    /// that has to match.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("1558192E-684D-4F95-B4C5-B251EDCC6ECD")]
    public interface IAccessControlEvents
    {
        [System.Runtime.InteropServices.DispId(1)]
        void OnControllableChanged([System.Runtime.InteropServices.In] bool Controllable);
    }

    /// <summary>
    /// ComVisible(false) keeps the delegate out of COM. Its signature copies OnControllableChanged,
    /// so a managed handler takes the same bool.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IAccessControlEvents_OnControllableChangedEventHandler([System.Runtime.InteropServices.In] bool Controllable);

    /// <summary>
    /// FDual without an InterfaceType attribute leaves the default dual binding. Callers can bind
    /// either by vtable slot in declaration order or by DispId, so reordering these methods would
    /// shift the slots.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.Guid("A68E17F4-CF3C-4DD1-881C-D54CBB3B1057")]
    public interface IAction
    {
        /// <summary>
        /// Start takes the call type explicitly with no default, unlike SetTargetValue on the
        /// control item wrappers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        void Start([System.Runtime.InteropServices.In] Common.enCallType CallType);
        /// <summary>
        /// The DispIds jump from 1 to 5, and each must equal the server's id for that member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        void Abort();
        [System.Runtime.InteropServices.DispId(6)]
        void Cancel();
    }

    /// <summary>
    /// This is a dispatch sink for action notifications, in which ids 1 to 11 each map to one
    /// callback. IActionFCLEvents reuses the same ids.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("9077A1D2-FA2E-42A4-8592-57F3E7A6C6E7")]
    public interface IActionEvents
    {
        [System.Runtime.InteropServices.DispId(1)]
        void OnStateChanged([System.Runtime.InteropServices.In] Common.enActionState enValue);
        [System.Runtime.InteropServices.DispId(2)]
        void OnStartableChanged([System.Runtime.InteropServices.In] bool bValue);
        [System.Runtime.InteropServices.DispId(3)]
        void OnCancellableChanged([System.Runtime.InteropServices.In] bool bValue);
        [System.Runtime.InteropServices.DispId(4)]
        void OnAbortableChanged([System.Runtime.InteropServices.In] bool bValue);
        [System.Runtime.InteropServices.DispId(5)]
        void OnTimeoutChanged([System.Runtime.InteropServices.In] double dNewTimeOut);
        [System.Runtime.InteropServices.DispId(6)]
        void OnProgressChanged([System.Runtime.InteropServices.In] int lPercentage);
        [System.Runtime.InteropServices.DispId(7)]
        void OnFinished();
        /// <summary>
        /// MarshalAs Error marks the int as an HRESULT, so the sink receives the raw error code as
        /// a value rather than as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        void OnError([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Error)] int Error);
        [System.Runtime.InteropServices.DispId(9)]
        void OnCancelled();
        [System.Runtime.InteropServices.DispId(10)]
        void OnAborted();
        [System.Runtime.InteropServices.DispId(11)]
        void OnSynchronizedChanged([System.Runtime.InteropServices.In] bool bValue);
    }

    /// <summary>
    /// Each delegate copies one IActionEvents method signature, and handlers are matched to them by
    /// name and signature. The alphabetical order of the declarations therefore has no binding
    /// effect.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IActionEvents_OnAbortableChangedEventHandler([System.Runtime.InteropServices.In] bool bValue);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IActionEvents_OnAbortedEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IActionEvents_OnCancellableChangedEventHandler([System.Runtime.InteropServices.In] bool bValue);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IActionEvents_OnCancelledEventHandler();
    /// <summary>
    /// The Error marshaling is kept here so that the handler receives the same HRESULT int that the
    /// sink method gets.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IActionEvents_OnErrorEventHandler([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Error)] int Error);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IActionEvents_OnFinishedEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IActionEvents_OnProgressChangedEventHandler([System.Runtime.InteropServices.In] int lPercentage);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IActionEvents_OnStartableChangedEventHandler([System.Runtime.InteropServices.In] bool bValue);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IActionEvents_OnStateChangedEventHandler([System.Runtime.InteropServices.In] Common.enActionState enValue);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IActionEvents_OnSynchronizedChangedEventHandler([System.Runtime.InteropServices.In] bool bValue);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IActionEvents_OnTimeoutChangedEventHandler([System.Runtime.InteropServices.In] double dNewTimeOut);

    /// <summary>
    /// This interface has the same DispIds and method names as IActionEvents, but every callback
    /// carries two ints, an event id and a data value, instead of typed arguments. As a result, all
    /// eleven notifications share a single shape.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("324A54C7-3063-47CA-9EA5-6BCFBEE95C86")]
    public interface IActionFCLEvents
    {
        [System.Runtime.InteropServices.DispId(1)]
        void OnStateChanged(int nEventID, int nData);
        [System.Runtime.InteropServices.DispId(2)]
        void OnStartableChanged(int nEventID, int nData);
        [System.Runtime.InteropServices.DispId(3)]
        void OnCancellableChanged(int nEventID, int nData);
        [System.Runtime.InteropServices.DispId(4)]
        void OnAbortableChanged(int nEventID, int nData);
        [System.Runtime.InteropServices.DispId(5)]
        void OnTimeoutChanged(int nEventID, int nData);
        [System.Runtime.InteropServices.DispId(6)]
        void OnProgressChanged(int nEventID, int nData);
        /// <summary>
        /// Notifications that have no payload in IActionEvents, such as OnFinished and OnCancelled,
        /// still take both ints here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        void OnFinished(int nEventID, int nData);
        [System.Runtime.InteropServices.DispId(8)]
        void OnError(int nEventID, int nData);
        [System.Runtime.InteropServices.DispId(9)]
        void OnCancelled(int nEventID, int nData);
        [System.Runtime.InteropServices.DispId(10)]
        void OnAborted(int nEventID, int nData);
        [System.Runtime.InteropServices.DispId(11)]
        void OnSynchronizedChanged(int nEventID, int nData);
    }

    /// <summary>
    /// This interface is IUnknown-based and has no DispIds, so calls bind purely by vtable slot in
    /// declaration order; inserting or moving a method breaks every call after it. FOleAutomation
    /// restricts its parameters to automation-compatible types.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.Guid("5F172D54-8D82-43F4-B916-23F6FF1D179D")]
    public interface IActionTest
    {
        bool IsSimulating();
        bool IsSynchronized();
        void SetStartable([System.Runtime.InteropServices.In] bool Startable);
        void SetCancellable([System.Runtime.InteropServices.In] bool Cancellable);
        void SetAbortable([System.Runtime.InteropServices.In] bool Abortable);
        void ReSynchronize();
        /// <summary>
        /// The two setters take a double in seconds. SaveTimeOutTime and SaveExpectedExecutionTime
        /// take no arguments, and their slots depend on every method declared above them.
        /// </summary>
        void SetExpectedExecutionTime([System.Runtime.InteropServices.In] double TimeInSeconds);
        void SetTimeOutTime([System.Runtime.InteropServices.In] double TimeInSeconds);
        void SaveTimeOutTime();
        void SaveExpectedExecutionTime();
        /// <summary>
        /// Progress is passed as an int percentage, the same type that
        /// IActionEvents.OnProgressChanged delivers.
        /// </summary>
        void SetProgress([System.Runtime.InteropServices.In] int ProgressInPercentage);
    }

    /// <summary>
    /// The leading underscore on _OnSynchronizedChanged is part of the member name, and the
    /// delegate below carries it over as well.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("66D09C16-7237-4CDB-80DA-25DD8A2C902C")]
    public interface IConditionEvents
    {
        [System.Runtime.InteropServices.DispId(1)]
        void OnStateChanged([System.Runtime.InteropServices.In] bool State);
        [System.Runtime.InteropServices.DispId(2)]
        void _OnSynchronizedChanged([System.Runtime.InteropServices.In] bool State);
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IConditionEvents_OnStateChangedEventHandler([System.Runtime.InteropServices.In] bool State);
    /// <summary>
    /// The double underscore comes from joining the interface name, a separating underscore and the
    /// method name _OnSynchronizedChanged.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IConditionEvents__OnSynchronizedChangedEventHandler([System.Runtime.InteropServices.In] bool State);

    /// <summary>
    /// This interface mirrors DispIds 1 and 2 of IConditionEvents, using the event id and data int
    /// pair that IActionFCLEvents also uses.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("DD0F3463-AF0E-4849-B87A-F01B87DCE74C")]
    public interface IConditionFCLEvents
    {
        [System.Runtime.InteropServices.DispId(1)]
        void OnStateChanged(int nEventID, int nData);
        [System.Runtime.InteropServices.DispId(2)]
        void _OnSynchronizedChanged(int nEventID, int nData);
    }

    /// <summary>
    /// Like IActionTest, this interface is bound by vtable order. Its order of SetState,
    /// IsSimulating, ReSynchronize and IsSynchronized differs from IActionTest, so the shared
    /// method names do not occupy matching slots.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.Guid("3B97B50D-2A2D-4AD5-98EC-0F6EB4795E71")]
    public interface IConditionTest
    {
        void SetState([System.Runtime.InteropServices.In] bool bState);
        bool IsSimulating();
        void ReSynchronize();
        bool IsSynchronized();
    }

    /// <summary>
    /// This dual collection interface also extends IEnumerable, so the declaration order sets the
    /// vtable slots alongside the DispIds.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.Guid("4106CE1A-D248-45FF-9579-D119F3A7E7D4")]
    public interface IConditions : System.Collections.IEnumerable
    {
        /// <summary>
        /// The new modifier hides IEnumerable.GetEnumerator so that this declaration can carry
        /// DispId -4 and the marshaler that turns IEnumVARIANT into an IEnumerator.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.DispId(-4)]
        new System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// SpecialName with the get_ prefix presents this method to COM as the getter of an indexed
        /// property. Since only the method is declared here, managed code calls get_ItemByName as
        /// an ordinary method, and the result is marshaled as a Condition interface.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(2)]
        Common.Condition get_ItemByName([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strName);
        /// <summary>
        /// get_IndexName maps an int index to a BSTR name, following the same index-to-name pattern
        /// as RendarioCollectionClass.Name.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(3)]
        string get_IndexName([System.Runtime.InteropServices.In] int nIndex);
    }
}
