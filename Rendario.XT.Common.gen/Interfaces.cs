// The common types of the microscope server, newer generation: the names its instrument and pattern
// libraries use, declared as the older generation (032, namespace Common) declares them, with the same
// Guids. The classes behind them are not part of this library.

using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Rendario.XT.Common.gen
{
    /// <summary>
    /// Joins ICondition with the .NET events of IConditionEvents_Event, so one reference both is
    /// the condition and accepts handlers; it has no Guid of its own.
    /// </summary>
    public interface Condition : ICondition, IConditionEvents_Event
    {
    }

    /// <summary>
    /// Uses the same Guid as IConditions, so casting a COM object to either type asks it for the
    /// same interface; IAction.Conditions returns this type.
    /// </summary>
    [ComImport]
    [Guid("4106CE1A-D248-45FF-9579-D119F3A7E7D4")]
    public interface Conditions : IConditions
    {
    }

    /// <summary>
    /// Pairs IControlItemFloat with IControlItemFloatEvents_Event; both are empty, so this type
    /// adds no members.
    /// </summary>
    public interface ControlItemFloat : IControlItemFloat, IControlItemFloatEvents_Event
    {
    }

    /// <summary>
    /// No InterfaceType is given, so the runtime treats this imported interface as dual and calls
    /// its members through vtable slots in declaration order; inserting or moving a member shifts
    /// every later slot.
    /// </summary>
    [ComImport]
    [System.Runtime.InteropServices.Guid("A68E17F4-CF3C-4DD1-881C-D54CBB3B1057")]
    public interface IAction
    {
        /// <summary>
        /// Several enCallType names share the value 0, so all of them ask for the synchronous
        /// start; only enCallTypeAsynchronous (1) differs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Start([In] enCallType CallType);

        /// <summary>
        /// Changes to IsStartable, IsCancellable and IsAbortable are also reported through
        /// IActionEvents.OnStartableChanged, OnCancellableChanged and OnAbortableChanged.
        /// </summary>
        bool IsStartable
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        bool IsCancellable
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        bool IsAbortable
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Abort();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Cancel();

        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// enActionState runs from Ready (1) through Executing, Cancelling, Aborting and Failed to
        /// Finished (6); Unavailable is -1.
        /// </summary>
        enActionState State
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Returned as an interface pointer; the collection inherits IEnumerable, so foreach works
        /// on it, and it can be searched by name.
        /// </summary>
        Conditions Conditions
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        Parameters Parameters
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// A change of this value is also pushed as the new double through
        /// IActionEvents.OnTimeoutChanged.
        /// </summary>
        double TimeOutTime
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        double ExpectedExecutionTime
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// IActionEvents.OnProgressChanged delivers the same value as lPercentage.
        /// </summary>
        int Progress
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Only a setter is declared, so this limit can be written but not read back through this
        /// interface.
        /// </summary>
        int MaximumEventsPerSecond
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            set;
        }
    }

    /// <summary>
    /// Dispatch-only event interface: the server calls these members through IDispatch by DispId,
    /// so the DispIds, not the order of declaration, must match what the server sends.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("9077A1D2-FA2E-42A4-8592-57F3E7A6C6E7")]
    public interface IActionEvents
    {
        [System.Runtime.InteropServices.DispId(1)]
        void OnStateChanged([System.Runtime.InteropServices.In] enActionState enValue);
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
        /// MarshalAs Error carries the int as an HRESULT; Marshal.GetExceptionForHR can turn it
        /// into an exception.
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
    /// Declares no members; Condition combines it with the condition events.
    /// </summary>
    public interface ICondition
    {
    }

    /// <summary>
    /// FHidden and ComVisible(false) mark this events interface as hidden and not exposed to COM;
    /// both events hand their handlers a single bool.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IConditionEvents_Event
    {
        event IConditionEvents_OnStateChangedEventHandler OnStateChanged;
        event IConditionEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// FDispatchable with FDual makes the members callable by vtable or by IDispatch.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.Guid("4106CE1A-D248-45FF-9579-D119F3A7E7D4")]
    public interface IConditions : System.Collections.IEnumerable
    {

        /// <summary>
        /// DispId -4 is the standard id of the enumerator member; the custom marshaler wraps the
        /// COM enumerator in a .NET IEnumerator, and new hides the inherited
        /// IEnumerable.GetEnumerator with this marshaled declaration.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.DispId(-4)]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Returns the combined Condition type, so the result already exposes the condition's
        /// events.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(2)]
        Condition get_ItemByName([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strName);

        /// <summary>
        /// Gives the name at nIndex as a BSTR, the kind of key get_ItemByName takes.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(3)]
        string get_IndexName([System.Runtime.InteropServices.In] int nIndex);
    }

    /// <summary>
    /// Declares no members, as do the five control-item interfaces that follow it.
    /// </summary>
    public interface IControlItem
    {
    }

    public interface IControlItemBoolean
    {
    }

    public interface IControlItemBooleanEvents
    {
    }

    public interface IControlItemFloat
    {
    }

    public interface IControlItemFloatEvents
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IControlItemFloatEvents_Event
    {
    }

    /// <summary>
    /// TypeLibType 256 is FOleAutomation and InterfaceType 1 is IUnknown-only, so calls go by
    /// vtable slot and GetAccess, GetName and GetType must keep this order.
    /// </summary>
    [ComImport()]
    [TypeLibTypeAttribute(((short)(256)))]
    [GuidAttribute("D6E13D5F-D6AF-4CE8-8031-160F6D6E423E")]
    [InterfaceTypeAttribute(((short)(1)))]
    public interface IParameter
    {
        enAccessType GetAccess();
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetName();

        /// <summary>
        /// Reports the parameter's kind as an enParameterType, for example enParameterTypeFloat
        /// (3); the enum also has axes-mask, pair and table kinds.
        /// </summary>
        enParameterType GetType();
    }

    public interface IParameterBoolean
    {
    }

    /// <summary>
    /// Value changes carry the new bool; access changes carry an enAccessType.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IParameterBooleanEvents_Event
    {
        event IParameterBooleanEvents_OnValueChangedEventHandler OnValueChanged;
        event IParameterBooleanEvents_OnAccessibleChangedEventHandler OnAccessibleChanged;
    }

    /// <summary>
    /// TypeLibType 4160 is FDispatchable with FDual, so the interface can be called by vtable or by
    /// IDispatch.
    /// </summary>
    [ComImport()]
    [TypeLibTypeAttribute(((short)(4160)))]
    [GuidAttribute("A2F46C77-FFC4-40D4-9157-052787C1C450")]
    [DefaultMemberAttribute("Value")]
    public interface IParameterFloat
    {
        /// <summary>
        /// Returns both bounds in one call through out parameters; OnLimitsChanged carries the same
        /// pair when they change.
        /// </summary>
        [DispIdAttribute(1)]
        void Limits(out double pMin, out double pMax);
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IParameterFloatEvents_Event
    {
        event IParameterFloatEvents_OnValueChangedEventHandler OnValueChanged;
        event IParameterFloatEvents_OnLimitsChangedEventHandler OnLimitsChanged;
        event IParameterFloatEvents_OnAccessibleChangedEventHandler OnAccessibleChanged;
    }

    /// <summary>
    /// Integer form of IParameterFloat with the same flags; its limits come back as ints.
    /// </summary>
    [ComImport()]
    [TypeLibTypeAttribute(((short)(4160)))]
    [GuidAttribute("7260C678-814B-42BB-86A1-077F03093C0D")]
    [DefaultMemberAttribute("Value")]
    public interface IParameterInteger
    {
        [DispIdAttribute(1)]
        void Limits(out int pMin, out int pMax);
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IParameterIntegerEvents_Event
    {
        event IParameterIntegerEvents_OnValueChangedEventHandler OnValueChanged;
        event IParameterIntegerEvents_OnLimitsChangedEventHandler OnLimitsChanged;
        event IParameterIntegerEvents_OnAccessibleChangedEventHandler OnAccessibleChanged;
    }

    public interface IParameterString
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IParameterStringEvents_Event
    {
        event IParameterStringEvents_OnValueChangedEventHandler OnValueChanged;
        event IParameterStringEvents_OnAccessibleChangedEventHandler OnAccessibleChanged;
    }

    /// <summary>
    /// Shares its Guid with Parameters, which adds nothing, so either type asks for the same COM
    /// interface.
    /// </summary>
    [ComImport()]
    [Guid("AD1114F6-E8E6-4D56-8730-33A536EC574A")]
    [TypeLibType(((short)(4160)))]
    public interface IParameters : IEnumerable
    {

        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Returns the base IParameter. Casting it to ParameterFloat or ParameterInteger asks the
        /// COM object for that interface by Guid and throws InvalidCastException if the object
        /// lacks it.
        /// </summary>
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IParameter get_ItemByName([MarshalAs(UnmanagedType.BStr)][In()] string strName);

        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IndexName([In()] int nIndex);
    }

    /// <summary>
    /// A named collection whose items travel as VARIANTs, because an object parameter or return
    /// value marked UnmanagedType.Struct is marshaled as a VARIANT.
    /// </summary>
    [Guid("FC7C5998-19E3-412E-A6C1-E7EC680EBD3F"), TypeLibType((short) 0x1040), ComImport]
    public interface IRendarioCollection : IEnumerable
    {

        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// The stored VARIANT comes back converted to an object, so the caller casts it to the type
        /// it expects.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ItemByName([In, MarshalAs(UnmanagedType.BStr)] string strName);
        /// <summary>
        /// Add stores Item under strName; Remove takes the same name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void Add([In, MarshalAs(UnmanagedType.BStr)] string strName, [In, MarshalAs(UnmanagedType.Struct)] object Item);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void Remove([In, MarshalAs(UnmanagedType.BStr)] string strName);
        /// <summary>
        /// A plain method giving the name at nIndex, where the other collections use get_IndexName.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string Name([In] int nIndex);
    }

    /// <summary>
    /// IUnknown-only (InterfaceType 1), so its two methods are called by vtable order; GetObject
    /// returns the named object as a raw IUnknown wrapped in an object for the caller to cast.
    /// </summary>
    [Guid("A00AF8F7-2915-476D-9BD5-EBB9E1A5323E"), ComImport, InterfaceType((short) 1)]
    public interface IRendarioObjectmodelObject
    {

        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object GetObject([In, MarshalAs(UnmanagedType.BStr)] string strObjectName);
        /// <summary>
        /// riid is passed by reference, which marshals as a pointer to the Guid as COM's REFIID
        /// expects; copy a value such as typeof(IParameters).GUID to a local first, since ref needs
        /// a variable.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object GetObjectQI([In, MarshalAs(UnmanagedType.BStr)] string strObjectName, [In] ref Guid riid);
    }

    /// <summary>
    /// IUnknown-only with FOleAutomation (0x100); calls follow the slot order TryGetObject,
    /// GetObject, the Name getter, GetEnumerator.
    /// </summary>
    [ComImport, Guid("30F6635A-9240-4EE1-B9A3-9A66B00F9810"), InterfaceType((short) 1), TypeLibType((short) 0x100)]
    public interface IRendarioObjectmodelObject2
    {
        /// <summary>
        /// Returns a bool and delivers the object through the out parameter as an IUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool TryGetObject([In, MarshalAs(UnmanagedType.BStr)] string strObjectName, [MarshalAs(UnmanagedType.IUnknown)] out object ppObject);
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object GetObject([In, MarshalAs(UnmanagedType.BStr)] string strObjectName);

        [DispId(0x60010002)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// The interface does not inherit IEnumerable, but C# foreach binds to any public
        /// GetEnumerator by pattern, so foreach still works on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }

    [ComImport()]
    [Guid("38021BF4-DB7B-40DE-8DD7-F74863EEB7FD")]
    [TypeLibType(256)]
    [InterfaceType(1)]
    public interface IXMLPersist
    {

        /// <summary>
        /// Load takes an XML document as a BSTR, the same form that Save hands back.
        /// </summary>
        void Load([MarshalAs(UnmanagedType.BStr)][In()] string xmlString);

        /// <summary>
        /// The text comes back through an out BSTR, so callers pass out string rather than
        /// receiving a return value.
        /// </summary>
        void Save([MarshalAs(UnmanagedType.BStr)]out string xmlString);
    }

    /// <summary>
    /// Combines the empty IParameterBoolean with its events; it has no Guid.
    /// </summary>
    public interface ParameterBoolean : IParameterBoolean, IParameterBooleanEvents_Event
    {
    }

    /// <summary>
    /// Same Guid as IParameterFloat, so casting a parameter object to this type queries that
    /// interface; the events come from IParameterFloatEvents_Event.
    /// </summary>
    [ComImport]
    [Guid("A2F46C77-FFC4-40D4-9157-052787C1C450")]
    public interface ParameterFloat : IParameterFloat, IParameterFloatEvents_Event
    {
    }

    [ComImport]
    [Guid("7260C678-814B-42BB-86A1-077F03093C0D")]
    public interface ParameterInteger : IParameterInteger, IParameterIntegerEvents_Event
    {
    }

    public interface ParameterString : IParameterString, IParameterStringEvents_Event
    {
    }

    [ComImport]
    [Guid("AD1114F6-E8E6-4D56-8730-33A536EC574A")]
    public interface Parameters : IParameters
    {
    }

    /// <summary>
    /// Same Guid as IRendarioCollection, so both names stand for one COM interface.
    /// </summary>
    [ComImport]
    [Guid("FC7C5998-19E3-412E-A6C1-E7EC680EBD3F")]
    public interface RendarioCollection : IRendarioCollection
    {
    }
}
