/*
 * Declares the COM contracts the program uses to reach an out-of-process or native object model:
 * control items holding a pair of doubles or an integer, a test hook that drives simulated values,
 * default-value tables, connection-point enumerators, a named collection, object lookup by name,
 * and hints. Interfaces carrying InterfaceType 2 are dispinterfaces, so the runtime calls them
 * only through IDispatch by DispId. Interfaces with InterfaceType 1 go only through the vtable,
 * and interfaces without it are dual, so declaration order fixes the slot each member occupies.
 * Event data reaches callers in two shapes: typed sinks whose arguments carry the payload, and FCL
 * sinks that pass only an event id and an integer. The delegates mirror the typed sink methods one
 * for one.
 */
namespace Common
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual interface (TypeLibType 0x1040 sets the dual and dispatchable flags), so late-bound
    /// callers reach members by DispId while early-bound callers use vtable slots in declaration
    /// order; reordering members here changes which native method each call lands on. Every member
    /// passes its pair as X then Y.
    /// </summary>
    [Guid("0A312298-CCB1-4CE4-9D2D-1DC116C12F76")]
    [DefaultMember("GetValue"), TypeLibType((short) 0x1040), ComImport]
    public interface IControlItemFloatPairEx : IControlItemFloatPair
    {
        /// <summary>
        /// DispId 0 is the dispatch default member and matches DefaultMember("GetValue"), so a
        /// late-bound call on the object that names no member resolves to this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        void GetValue(out double X, out double Y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void GetTargetValue(out double X, out double Y);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetMeasuredValue(out double X, out double Y);
        /// <summary>
        /// The optional call type defaults to enCallTypeSynchronous, so a C# caller that passes
        /// only X and Y gets the synchronous mode; the default is applied by the compiler at each
        /// call site.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void SetTargetValue([In] double X, [In] double Y, [In] enCallType enCallType = Common.enCallType.enCallTypeSynchronous);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void GetSensitivity(out double X, out double Y);
        /// <summary>
        /// Limits come back as minimum X, minimum Y, maximum X, maximum Y rather than as two X/Y
        /// points, so passing variables in point order silently mixes the axes; GetPhysicalLimits
        /// below uses the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void GetLogicalLimits(out double MinimumX, out double MinimumY, out double MaximumX, out double MaximumY);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPhysicalLimits(out double MinimumX, out double MinimumY, out double MaximumX, out double MaximumY);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void GetHysteresis(out double X, out double Y);
        /// <summary>
        /// Takes the two hysteresis components in the same X, Y order that GetHysteresis returns
        /// them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        void SetHysteresis([In] double X, [In] double Y);
        /// <summary>
        /// Unlike SetTargetValue, this takes no call type and reports its answer only through the
        /// bool return, for example TestTargetValue(1.5, 2.0) yields true or false.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool TestTargetValue([In] double X, [In] double Y);
    }

    /// <summary>
    /// Dispinterface (InterfaceType 2): the source fires these by DispId alone, so declaration
    /// order has no effect but each DispId must match the event source. Every event carries only an
    /// event id and one integer instead of the typed values the float-pair getters return.
    /// </summary>
    [Guid("EFB1DD4A-60A2-44D6-BB07-AF6B31650C23")]
    [TypeLibType((short) 0x1000), ComImport, InterfaceType((short) 2)]
    public interface IControlItemFloatPairFCLEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        void OnFinished(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void OnControllableChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void OnAbortableChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void OnValueChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void OnTargetValueChanged(int nEventID, int nData);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMeasuredValueChanged(int nEventID, int nData);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnLogicalLimitsChanged(int nEventID, int nData);
        /// <summary>
        /// The underscore-prefixed names are part of the declared contract; binding is by DispId 8,
        /// not by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void _OnHysteresisChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        void OnError(int nEventID, int nData);
        /// <summary>
        /// DispId 1 belongs to the synchronized-state event even though it is declared near the
        /// end; only the number matters for a dispinterface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void _OnSynchronizedChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        void _OnSensitivityChanged(int nEventID, int nData);
    }

    /// <summary>
    /// Dual interface for integer items; limits are returned as a minimum and maximum int pair, so
    /// for a range of 0 to 100 GetLogicalLimits yields Minimum 0 and Maximum 100.
    /// </summary>
    [DefaultMember("Value"), Guid("99F1102E-1C78-48DA-90A7-E3EF5EEC1697"), TypeLibType((short) 0x1040), ComImport]
    public interface IControlItemInteger
    {
        /// <summary>
        /// The call type again defaults to enCallTypeSynchronous when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void SetTargetValue([In] int Value, [In] enCallType enCallType = Common.enCallType.enCallTypeSynchronous);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetLogicalLimits(out int Minimum, out int Maximum);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void GetPhysicalLimits(out int Minimum, out int Maximum);
    }

    /// <summary>
    /// Typed event sink: each event delivers its payload directly as arguments, unlike
    /// IControlItemIntegerFCLEvents, which uses the same DispIds 1 to 8 but passes only an id and
    /// data pair.
    /// </summary>
    [TypeLibType((short) 0x1000), Guid("79EB6CE3-F8C3-4711-AFFE-DBE13F9DA2DE"), ComImport, InterfaceType((short) 2)]
    public interface IControlItemIntegerEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void OnFinished();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void OnControllableChanged([In] bool Controllable);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void OnAbortableChanged([In] bool Abortable);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnValueChanged([In] int Value);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnTargetValueChanged([In] int pValue);
        /// <summary>
        /// Both bounds of the new logical range arrive in one event rather than as two separate
        /// notifications.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void OnLogicalLimitsChanged([In] int Minimum, [In] int Maximum);
        /// <summary>
        /// The Error argument is marshalled as an HRESULT (UnmanagedType.Error), so the int holds a
        /// COM status code, not an index or count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void OnError([In, MarshalAs(UnmanagedType.Error)] int Error);
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void _OnSynchronizedChanged([In] bool Synchronized);
    }

    /// <summary>
    /// Each of these delegates matches one method of IControlItemIntegerEvents with an identical
    /// parameter list; ComVisible(false) keeps them out of any exported type library. A change to a
    /// sink method's parameters must be repeated on its delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void IControlItemIntegerEvents_OnAbortableChangedEventHandler([In] bool Abortable);

    [ComVisible(false)]
    public delegate void IControlItemIntegerEvents_OnControllableChangedEventHandler([In] bool Controllable);

    /// <summary>
    /// Keeps the same HRESULT marshalling as the sink's OnError so the error code passes through
    /// unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void IControlItemIntegerEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.Error)] int Error);

    /// <summary>
    /// Parameterless, matching the sink's OnFinished, which carries no payload.
    /// </summary>
    [ComVisible(false)]
    public delegate void IControlItemIntegerEvents_OnFinishedEventHandler();

    [ComVisible(false)]
    public delegate void IControlItemIntegerEvents_OnLogicalLimitsChangedEventHandler([In] int Minimum, [In] int Maximum);

    [ComVisible(false)]
    public delegate void IControlItemIntegerEvents_OnTargetValueChangedEventHandler([In] int pValue);

    [ComVisible(false)]
    public delegate void IControlItemIntegerEvents_OnValueChangedEventHandler([In] int Value);

    [ComVisible(false)]
    public delegate void IControlItemIntegerEvents__OnSynchronizedChangedEventHandler([In] bool Synchronized);

    /// <summary>
    /// FCL form of the integer events: each DispId is the same as in IControlItemIntegerEvents, but
    /// every event carries just an event id and one integer.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1000), Guid("1C1AFE8D-C3AE-458D-9319-8F6F50A7A45E"), InterfaceType((short) 2)]
    public interface IControlItemIntegerFCLEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void OnFinished(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void OnControllableChanged(int nEventID, int nData);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnAbortableChanged(int nEventID, int nData);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnValueChanged(int nEventID, int nData);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnTargetValueChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void OnLogicalLimitsChanged(int nEventID, int nData);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnError(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void _OnSynchronizedChanged(int nEventID, int nData);
    }

    /// <summary>
    /// IUnknown-only interface (InterfaceType 1) flagged for OLE automation; calls go strictly by
    /// vtable slot, so the member order below is the binary contract. It offers one setter per
    /// value kind (float, float pair, boolean, integer) plus timing and synchronization controls.
    /// </summary>
    [Guid("F0835231-A441-4D1D-93D5-75C6A988652A"), InterfaceType((short) 1), ComImport, TypeLibType((short) 0x100)]
    public interface IControlItemTest
    {
        /// <summary>
        /// Times are passed as doubles in seconds, so half a second is 0.5.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetTimeOutTime([In] double TimeInSeconds);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetExpectedChangeTime([In] double TimeInSeconds);
        /// <summary>
        /// Takes no argument; together with SaveExpectedChangeTime it is the only member that sets
        /// nothing from a passed value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveTimeOutTime();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveExpectedChangeTime();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetControllable([In] bool Controllable);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsSimulating();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsSynchronized();
        /// <summary>
        /// Takes and returns nothing; IsSynchronized is the only member here that reports
        /// synchronization state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ReSynchronize();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetFloatValue([In] double Value);
        /// <summary>
        /// Takes the pair as X then Y, like the float-pair control item interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetFloatPairValue([In] double X, [In] double Y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetBooleanValue([In] bool Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetIntegerValue([In] int Value);
    }

    /// <summary>
    /// Returns the default value of a float pair as X then Y through out parameters.
    /// </summary>
    [Guid("63D1CA46-41B1-4803-9739-0A9A614CC5F1"), InterfaceType((short) 1), ComImport, TypeLibType((short) 0x100)]
    public interface IDefaultFloatPair
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetDefaultValue(out double defaultValueX, out double defaultValueY);
    }

    /// <summary>
    /// In the four IDefaultTable interfaces, the first digit is how many indices GetDefaultValue
    /// takes (one Index, or IndexI and IndexJ) and the second is how many doubles it returns per
    /// entry (one value, or an X/Y pair).
    /// </summary>
    [Guid("A0FB8657-8C38-4FC9-924E-F1C6ABA6784D"), InterfaceType((short) 1), ComImport, TypeLibType((short) 0x100)]
    public interface IDefaultTable1D1D
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetDefaultValue([In] int Index, out double DefaultValue);
        /// <summary>
        /// Takes no index, so these interfaces offer no per-entry reset.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResetToDefault();
    }

    [ComImport, Guid("BC868B83-8FB0-4BEA-90B2-00296BD1B802"), InterfaceType((short) 1), TypeLibType((short) 0x100)]
    public interface IDefaultTable1D2D
    {
        /// <summary>
        /// One index in, an X/Y pair out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetDefaultValue([In] int Index, out double defaultValueX, out double defaultValueY);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResetToDefault();
    }

    [Guid("436E5C20-BDA3-453F-8731-8ACC0D7D3362"), InterfaceType((short) 1), TypeLibType((short) 0x100), ComImport]
    public interface IDefaultTable2D1D
    {
        /// <summary>
        /// Two indices in, IndexI before IndexJ, one double out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetDefaultValue([In] int IndexI, [In] int IndexJ, out double DefaultValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResetToDefault();
    }

    [Guid("7453EF25-A8FA-4FC9-A377-4DE8BBFDB2E1"), TypeLibType((short) 0x100), ComImport, InterfaceType((short) 1)]
    public interface IDefaultTable2D2D
    {
        /// <summary>
        /// Two indices in, an X/Y pair out, the widest shape of the four table interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetDefaultValue([In] int IndexI, [In] int IndexJ, out double defaultValueX, out double defaultValueY);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResetToDefault();
    }

    /// <summary>
    /// The standard OLE enumerator shape (next, skip, reset, clone) over connection points, bound
    /// by vtable order. The out parameter of RemoteNext has room for one element, and pcFetched
    /// reports how many were returned.
    /// </summary>
    [Guid("B196B285-BAB4-101A-B69C-00AA00341D07"), InterfaceType((short) 1), ComImport]
    public interface IEnumConnectionPoints
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoteNext([In] uint cConnections, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP, out uint pcFetched);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Skip([In] uint cConnections);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clone([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
    }

    /// <summary>
    /// Same enumerator shape as IEnumConnectionPoints, but its elements are tagCONNECTDATA values.
    /// </summary>
    [ComImport, Guid("B196B287-BAB4-101A-B69C-00AA00341D07"), InterfaceType((short) 1)]
    public interface IEnumConnections
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoteNext([In] uint cConnections, out tagCONNECTDATA rgcd, out uint pcFetched);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Skip([In] uint cConnections);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clone([MarshalAs(UnmanagedType.Interface)] out IEnumConnections ppEnum);
    }

    /// <summary>
    /// Dual collection of items keyed by name; it derives from IEnumerable so foreach can be used
    /// on it.
    /// </summary>
    [Guid("FC7C5998-19E3-412E-A6C1-E7EC680EBD3F"), TypeLibType((short) 0x1040), ComImport]
    public interface IRendarioCollection : IEnumerable
    {
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM; the custom marshaler wraps the COM enumerator as an
        /// IEnumerator, and new redeclares the IEnumerable member so the COM slot is used.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// The result is marshalled as a VARIANT (UnmanagedType.Struct), so it arrives as an object
        /// that may hold a boxed value or a COM object.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ItemByName([In, MarshalAs(UnmanagedType.BStr)] string strName);
        /// <summary>
        /// The item is marshalled as a VARIANT under the given BSTR name; Remove below uses the
        /// same name as its key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void Add([In, MarshalAs(UnmanagedType.BStr)] string strName, [In, MarshalAs(UnmanagedType.Struct)] object Item);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void Remove([In, MarshalAs(UnmanagedType.BStr)] string strName);
        /// <summary>
        /// Maps a position to the name stored there, returned as a BSTR.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string Name([In] int nIndex);
    }

    /// <summary>
    /// IUnknown-based lookup of objects by name; both methods return a raw IUnknown that callers
    /// must cast. GetObjectQI also passes an interface id by reference.
    /// </summary>
    [Guid("A00AF8F7-2915-476D-9BD5-EBB9E1A5323E"), ComImport, InterfaceType((short) 1)]
    public interface IRendarioObjectmodelObject
    {
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object GetObject([In, MarshalAs(UnmanagedType.BStr)] string strObjectName);
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object GetObjectQI([In, MarshalAs(UnmanagedType.BStr)] string strObjectName, [In] ref Guid riid);
    }

    /// <summary>
    /// Second lookup interface: TryGetObject reports success through its bool return and hands back
    /// the object through ppObject, while GetObject returns it directly.
    /// </summary>
    [ComImport, Guid("30F6635A-9240-4EE1-B9A3-9A66B00F9810"), InterfaceType((short) 1), TypeLibType((short) 0x100)]
    public interface IRendarioObjectmodelObject2
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool TryGetObject([In, MarshalAs(UnmanagedType.BStr)] string strObjectName, [MarshalAs(UnmanagedType.IUnknown)] out object ppObject);
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object GetObject([In, MarshalAs(UnmanagedType.BStr)] string strObjectName);
        /// <summary>
        /// Read-only name of the object, marshalled as a BSTR.
        /// </summary>
        [DispId(0x60010002)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)]
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Uses the same enumerator marshaler as IRendarioCollection, but this interface does not
        /// derive from IEnumerable, so callers must call GetEnumerator directly instead of using
        /// foreach on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Dual interface that returns a hint as three out values: a module id string, an integer hint
    /// id, and a VARIANT holding its parameters.
    /// </summary>
    [TypeLibType((short) 0x1040), Guid("B38B95E2-A4D2-4051-BCC0-2C8DC485F1A7"), ComImport]
    public interface IHint
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetHint([MarshalAs(UnmanagedType.BStr)] out string moduleID, out int hintID, [MarshalAs(UnmanagedType.Struct)] out object @params);
    }

    /// <summary>
    /// Dispinterface that pushes the same three values as GetHint when a hint changes.
    /// </summary>
    [TypeLibType((short) 0x1000), ComImport, InterfaceType((short) 2), Guid("69F26E95-5C0E-4915-9CCD-E4A3A984412B")]
    public interface IHintEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnHintChanged([In, MarshalAs(UnmanagedType.BStr)] string moduleID, [In] int hintID, [In, MarshalAs(UnmanagedType.Struct)] object @params);
    }

    /// <summary>
    /// Mirrors OnHintChanged exactly, including the BSTR and VARIANT marshalling of moduleID and
    /// params.
    /// </summary>
    [ComVisible(false)]
    public delegate void IHintEvents_OnHintChangedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string moduleID, [In] int hintID, [In, MarshalAs(UnmanagedType.Struct)] object @params);

    /// <summary>
    /// FCL form of the hint event: it carries only an event id and an integer instead of the module
    /// id, hint id and parameters.
    /// </summary>
    [ComImport, InterfaceType((short) 2), Guid("351F0F1C-347C-48F1-B3E2-2989E2698C83"), TypeLibType((short) 0x1000)]
    public interface IHintFCLEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void OnHintChanged(int nEventID, int nData);
    }
}
