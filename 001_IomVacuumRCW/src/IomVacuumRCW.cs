/*
 * Declares the managed view of a set of vacuum-control COM components, so .NET code can drive
 * pumps, valves and chambers and receive their state-change callbacks. Each ComImport interface
 * maps a COM vtable, and each ComImport class names the COM object that `new` creates through
 * CoCreateInstance with the class GUID. Commands go out through the interface methods.
 * Notifications come back through the event source interfaces listed in ComSourceInterfaces, and
 * the runtime routes them to handlers with the matching delegate signatures. The enums carry the
 * integer codes that cross the COM boundary.
 */
namespace IomVacuumRCW
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Kept out of COM type information by ComVisible(false), so it exists only for managed
    /// subscribers. Its parameter list must stay identical to the callback it receives, or the
    /// event cannot be bound.
    /// </summary>
    [ComVisible(false)]
    public delegate void IHolderInsertionCycleEvents_InsertionTypeChangedEventHandler([In, ComAliasName("IomVacuumRCW.enHolderInsertionType")] enHolderInsertionType type);

    /// <summary>
    /// The value arrives as a plain 32-bit integer passed by value, and nothing here checks its
    /// range or sign.
    /// </summary>
    [ComVisible(false)]
    public delegate void IHolderInsertionCycleEvents_RemainingPumpTimeChangedEventHandler([In] int timeInSeconds);

    [ComVisible(false)]
    public delegate void IHolderInsertionCycleEvents_StateChangedEventHandler([In, ComAliasName("IomVacuumRCW.enHolderInsertionState")] enHolderInsertionState State);

    /// <summary>
    /// Because the interface derives from IUnknown rather than IDispatch, calls bind by vtable slot
    /// in declaration order. Reordering, inserting or removing a member here shifts every later
    /// slot and makes calls land on the wrong native method.
    /// </summary>
    [Guid("E4D16768-AEE1-49F2-8963-AD16ABB887F3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible), ComImport]
    public interface ILevelDewar : IDewar
    {
        /// <summary>
        /// ComAliasName only records the type-library alias for tools and has no effect on
        /// marshaling; the enum crosses the boundary as its integer value.
        /// </summary>
        [return: ComAliasName("IomVacuumRCW.enDewarSensorType")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        enDewarSensorType GetSensorType();

        [return: ComAliasName("IomVacuumRCW.enDewarLevelStatus")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        enDewarLevelStatus GetRefrigerantLevelStatus();

        /// <summary>
        /// This declaration hides object.GetType. On a reference typed as ILevelDewar, GetType()
        /// calls the COM method and returns an enDewarId, not a System.Type.
        /// </summary>
        [return: ComAliasName("IomVacuumRCW.enDewarId")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        enDewarId GetType();
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetRefrigerantLevel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetRemainingTime();
    }

    /// <summary>
    /// A failing HRESULT from any of these void methods is turned into a managed exception by the
    /// runtime, because PreserveSig is not set.
    /// </summary>
    [Guid("95554AC7-FDD8-46FB-BC9C-3ADCF1C4AB57"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible), ComImport]
    public interface IVacuum
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Evacuate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Off();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenColumnValves();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseColumnValves();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BufferCycle();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartAirlockTMP();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopAirlockTMP();
    }

    /// <summary>
    /// Shares three method names with IVacuum but has its own IID. Casting to it succeeds only if
    /// the COM object answers QueryInterface for this GUID, whatever the other interfaces declare.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4CB8FC50-BA4C-4A60-BDD4-3E1D8E57D103"), ComImport]
    public interface IVacuum2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Evacuate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenColumnValves();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseColumnValves();
    }

    /// <summary>
    /// Outgoing callbacks that the COM object invokes. Managed code normally reaches them by
    /// subscribing to events with the IVacuum2Events_ delegates, not by calling these methods.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BDDC983D-3664-4AF8-8AD9-810DEE7F0AEE"), ComImport]
    public interface IVacuum2Events
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StateChanged([In, ComAliasName("IomVacuumRCW.enVacuumState")] enVacuumState val);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ColumnValvesStateChanged([In, ComAliasName("IomVacuumRCW.enColumnValvesState")] enColumnValvesState val);
        /// <summary>
        /// The message arrives as a BSTR and is copied into a managed string by the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void VacuumErrorOccurred([In, ComAliasName("IomVacuumRCW.enVacuumErrorType")] enVacuumErrorType errorType, [In, MarshalAs(UnmanagedType.BStr)] string errorMessage);
    }

    /// <summary>
    /// Signature mirrors IVacuum2Events.ColumnValvesStateChanged, so the runtime can forward that
    /// callback to a handler of this type.
    /// </summary>
    [ComVisible(false)]
    public delegate void IVacuum2Events_ColumnValvesStateChangedEventHandler([In, ComAliasName("IomVacuumRCW.enColumnValvesState")] enColumnValvesState val);

    [ComVisible(false)]
    public delegate void IVacuum2Events_StateChangedEventHandler([In, ComAliasName("IomVacuumRCW.enVacuumState")] enVacuumState val);

    [ComVisible(false)]
    public delegate void IVacuum2Events_VacuumErrorOccurredEventHandler([In, ComAliasName("IomVacuumRCW.enVacuumErrorType")] enVacuumErrorType errorType, [In, MarshalAs(UnmanagedType.BStr)] string errorMessage);

    /// <summary>
    /// Same three commands as IVacuum2 under another IID. The two are separate interfaces to the
    /// runtime, so a reference of one type cannot be used as the other without a cast that queries
    /// the object.
    /// </summary>
    [Guid("B3C73F20-6C5B-4D27-B9A8-BDF31321F8E2"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible), ComImport]
    public interface IVacuum3
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Evacuate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenColumnValves();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseColumnValves();
    }

    /// <summary>
    /// Callback interface that managed code can implement and hand to IVacuumChamberTest.
    /// </summary>
    [Guid("1EF1AD15-A810-49AF-8F8D-A2F5566C74E9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible), ComImport]
    public interface IVacuumActionObserverTest
    {
        /// <summary>
        /// The implementer must assign result before returning, because the value is copied back to
        /// the COM caller as an out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnStartAction([ComAliasName("IomVacuumRCW.enVacuumActionResultTest")] out enVacuumActionResultTest result);
    }

    /// <summary>
    /// Returns the measurement as a strongly typed interface, so no cast is needed before reading
    /// it.
    /// </summary>
    [Guid("D74A882C-D6AA-44E3-8FAF-A33F6828001A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible), ComImport]
    public interface IVacuumChamber
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Evacuate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Vent();
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime-callable wrapper; failure of the
        /// call raises an exception instead of yielding a value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        PressureMeasurementResult MeasurePressure();
    }

    [Guid("AAFA8182-E55C-48F8-9850-B0B822F992F7"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible), ComImport]
    public interface IVacuumChamber2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Evacuate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Vent();
        /// <summary>
        /// Unlike IVacuumChamber, the result comes back as a bare IUnknown object, and the caller
        /// must cast it to the expected interface. An unsupported interface makes that cast throw
        /// InvalidCastException.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MeasurePressure();
    }

    [Guid("FE2AED15-7C86-4E47-AAE2-D376EF40846B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible), ComImport]
    public interface IVacuumChamber2Events
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StateChanged([In, ComAliasName("IomVacuumRCW.enVacuumChamberState")] enVacuumChamberState val);
        /// <summary>
        /// Passed as IUnknown for the same reason as IVacuumChamber2.MeasurePressure, so handlers
        /// must cast val before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PressureChanged([In, MarshalAs(UnmanagedType.IUnknown)] object val);
    }

    [ComVisible(false)]
    public delegate void IVacuumChamber2Events_PressureChangedEventHandler([In, MarshalAs(UnmanagedType.IUnknown)] object val);

    [ComVisible(false)]
    public delegate void IVacuumChamber2Events_StateChangedEventHandler([In, ComAliasName("IomVacuumRCW.enVacuumChamberState")] enVacuumChamberState val);

    /// <summary>
    /// Count, indexer and enumerator are the usual COM collection trio, so chambers can be read by
    /// index or with foreach.
    /// </summary>
    [Guid("8C8458EA-71BC-4374-B8F5-FF6341AF426D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible), ComImport]
    public interface IVacuumChamberCollection
    {
        [DispId(1)]
        uint Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// DispId 0 marks the indexer as the default member. For this IUnknown-based interface,
        /// calls still bind by vtable order. The index is unsigned, and nothing here states whether
        /// it starts at 0 or 1 or how out-of-range values are handled.
        /// </summary>
        [DispId(0)]
        CoVacuumChamber this[[In] uint index] { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The custom marshaler wraps the returned COM IEnumVARIANT as an IEnumerator, which is
        /// what lets foreach walk the collection.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEnumerator GetEnumerator();
    }

    [Guid("B547DB64-64A5-4081-B6D7-61A32C1D9C5A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible), ComImport]
    public interface IVacuumChamberEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StateChanged([In, ComAliasName("IomVacuumRCW.enVacuumChamberState")] enVacuumChamberState val);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PressureChanged([In, MarshalAs(UnmanagedType.Interface)] PressureMeasurementResult val);
    }

    [ComVisible(false)]
    public delegate void IVacuumChamberEvents_PressureChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] PressureMeasurementResult val);

    [ComVisible(false)]
    public delegate void IVacuumChamberEvents_StateChangedEventHandler([In, ComAliasName("IomVacuumRCW.enVacuumChamberState")] enVacuumChamberState val);

    /// <summary>
    /// Takes a managed or COM observer. A managed implementation of IVacuumActionObserverTest is
    /// exposed to the COM side through a COM-callable wrapper.
    /// </summary>
    [Guid("5AD8C3B7-3542-4B91-B983-5056D8334ADB"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible), ComImport]
    public interface IVacuumChamberTest
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterVentActionObserver([In, MarshalAs(UnmanagedType.Interface)] IVacuumActionObserverTest p);
        /// <summary>
        /// Pass the same object reference used at registration, because the COM side receives an
        /// interface pointer to that wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnregisterVentActionObserver([In, MarshalAs(UnmanagedType.Interface)] IVacuumActionObserverTest p);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ContinueVentAction([In, MarshalAs(UnmanagedType.Interface)] IVacuumActionObserverTest p);
    }

    /// <summary>
    /// Same layout as IVacuumChamberCollection, but elements are returned as untyped objects.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DC8426B0-9218-46ED-9D98-AAAA98F3E1EA"), ComImport]
    public interface IVacuumCollection
    {
        [DispId(1)]
        uint Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Each element is an IUnknown-backed object, and callers must cast it to the vacuum
        /// interface they need.
        /// </summary>
        [DispId(0)]
        object this[[In] uint index] { [return: MarshalAs(UnmanagedType.IUnknown)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Callback set for VacuumClass. It covers the same three notifications as IVacuum2Events plus
    /// buffer-cycle, airlock-pump and holder-insertion-support changes.
    /// </summary>
    [Guid("9EE9C26F-AF40-4410-9C7F-59F9D8AFAD0A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible), ComImport]
    public interface IVacuumEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StateChanged([In, ComAliasName("IomVacuumRCW.enVacuumState")] enVacuumState val);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ColumnValvesStateChanged([In, ComAliasName("IomVacuumRCW.enColumnValvesState")] enColumnValvesState val);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BufferCycleStateChanged([In, ComAliasName("IomVacuumRCW.enBufferCycleState")] enBufferCycleState val);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AirlockTMPStateChanged([In, ComAliasName("IomVacuumRCW.enAirlockTMPState")] enAirlockTMPState val);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemainingAirlockPumpTimeChanged([In] int timeRemaining);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void VacuumErrorOccurred([In, ComAliasName("IomVacuumRCW.enVacuumErrorType")] enVacuumErrorType errorType, [In, MarshalAs(UnmanagedType.BStr)] string errorMessage);
        /// <summary>
        /// With no MarshalAs attribute, a bool parameter on a COM interface marshals as
        /// VARIANT_BOOL by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SupportExtendedHolderInsertionsChanged([In] bool isSuported);
    }

    /// <summary>
    /// Each delegate below mirrors one IVacuumEvents method parameter-for-parameter. Changing a
    /// signature breaks event binding for that callback.
    /// </summary>
    [ComVisible(false)]
    public delegate void IVacuumEvents_AirlockTMPStateChangedEventHandler([In, ComAliasName("IomVacuumRCW.enAirlockTMPState")] enAirlockTMPState val);

    [ComVisible(false)]
    public delegate void IVacuumEvents_BufferCycleStateChangedEventHandler([In, ComAliasName("IomVacuumRCW.enBufferCycleState")] enBufferCycleState val);

    [ComVisible(false)]
    public delegate void IVacuumEvents_ColumnValvesStateChangedEventHandler([In, ComAliasName("IomVacuumRCW.enColumnValvesState")] enColumnValvesState val);

    [ComVisible(false)]
    public delegate void IVacuumEvents_RemainingAirlockPumpTimeChangedEventHandler([In] int timeRemaining);

    [ComVisible(false)]
    public delegate void IVacuumEvents_StateChangedEventHandler([In, ComAliasName("IomVacuumRCW.enVacuumState")] enVacuumState val);

    [ComVisible(false)]
    public delegate void IVacuumEvents_SupportExtendedHolderInsertionsChangedEventHandler([In] bool isSuported);

    [ComVisible(false)]
    public delegate void IVacuumEvents_VacuumErrorOccurredEventHandler([In, ComAliasName("IomVacuumRCW.enVacuumErrorType")] enVacuumErrorType errorType, [In, MarshalAs(UnmanagedType.BStr)] string errorMessage);

    /// <summary>
    /// ClassInterfaceType.None means no class interface is exposed, so members are reached through
    /// the implemented interfaces. Creating it with new activates the COM class by its GUID. The
    /// ComSourceInterfaces string is a null-separated list ended by a double null, naming the
    /// single source interface used for events.
    /// </summary>
    [Guid("3E430F8F-520E-45ED-8764-F813C5205210"), ComSourceInterfaces("IomVacuumRCW.IVacuum2Events\0\0"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class Vacuum3Class : IVacuum3, Vacuum3, IVacuum2Events_Event
    {
        /// <summary>
        /// Adding a handler makes the runtime connect to the object's connection point for
        /// IVacuum2Events and forward that callback to the delegate.
        /// </summary>
        public virtual extern event IVacuum2Events_StateChangedEventHandler StateChanged;
        public virtual extern event IVacuum2Events_ColumnValvesStateChangedEventHandler ColumnValvesStateChanged;
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Evacuate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenColumnValves();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseColumnValves();
    }

    /// <summary>
    /// Its events come from IVacuumChamber2Events. Because MeasurePressure returns an untyped
    /// object here, results need a cast before use.
    /// </summary>
    [ComImport, Guid("2A3ED259-10EC-431B-A719-A48C720BCFB2"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("IomVacuumRCW.IVacuumChamber2Events\0\0")]
    public class VacuumChamber2Class : IVacuumChamber2, VacuumChamber2, IVacuumChamber2Events_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Evacuate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Vent();
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object MeasurePressure();
    }

    /// <summary>
    /// One COM object serving the vacuum commands, the test interface and the cryo-cycle
    /// operations. It lists two event sources in the null-separated ComSourceInterfaces string, so
    /// handlers can be attached for both IVacuumEvents and ICryoCycleEvents callbacks.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("2ACB7829-2FD6-4152-B96A-D18EF936BBE6"), ComSourceInterfaces("IomVacuumRCW.IVacuumEvents\0IomVacuumRCW.ICryoCycleEvents\0\0"), ComImport]
    public class VacuumClass : IVacuum, Vacuum, IVacuumEvents_Event, IVacuumTest, ICryoCycle, ICryoCycleEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Evacuate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Off();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenColumnValves();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseColumnValves();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BufferCycle();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartAirlockTMP();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopAirlockTMP();
        /// <summary>
        /// Run, Start and Abort are not IVacuum members; they belong to one of the other
        /// implemented interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Run();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Start();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Abort();
    }

    /// <summary>
    /// Members take implicit values from 0, so NotConnected is 0 and Disabling is 4. The integers
    /// must match the codes the COM side sends, so reordering or inserting members changes their
    /// meaning.
    /// </summary>
    public enum __MIDL___MIDL_itf_IomVacuum_0000_0000_0001
    {
        enGaugeState_NotConnected,
        enGaugeState_Disabled,
        enGaugeState_Enabling,
        enGaugeState_Measuring,
        enGaugeState_Disabling
    }

    /// <summary>
    /// Implicit values run 0 to 4, with Undefined as 0, which is also the default of an
    /// uninitialized field of this type.
    /// </summary>
    public enum __MIDL___MIDL_itf_IomVacuum_0000_0000_0002
    {
        enTripInterval_Undefined,
        enTripInterval_Low,
        enTripInterval_LowMedium,
        enTripInterval_MediumHigh,
        enTripInterval_High
    }

    /// <summary>
    /// Values run 0 to 5: Unknown 0, Evacuating 1, Evacuated 2, Venting 3, Vented 4 and
    /// VentRequested 5.
    /// </summary>
    public enum __MIDL___MIDL_itf_IomVacuum_0001_0074_0001
    {
        enVacuumChamberState_Unknown,
        enVacuumChamberState_Evacuating,
        enVacuumChamberState_Evacuated,
        enVacuumChamberState_Venting,
        enVacuumChamberState_Vented,
        enVacuumChamberState_VentRequested
    }

    /// <summary>
    /// Delay is 0 and Continue is 1, so a default-initialized value reads as Delay.
    /// </summary>
    public enum __MIDL___MIDL_itf_IomVacuum_0001_0078_0001
    {
        enVacuumActionResultTest_Delay,
        enVacuumActionResultTest_Continue
    }
}
