/*
 * Declares the managed side of a set of COM interfaces for named control items: scalar float,
 * integer and string items, float and integer vector items, instrument actions, and a proxy
 * factory. The IUnknown-based interfaces carry calls into the COM object. Each item kind has up to
 * two event shapes. A CPEvents interface passes typed payloads. An FCLEvents dispinterface passes
 * only an event id and one int, routed by DispId. Each event method has a delegate with the same
 * parameters, named after its interface and method, so a handler can be bound per event. Nothing
 * here holds state; all behavior lives in the COM objects behind these declarations.
 */
namespace Common3
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using xTInternal;


    /// <summary>
    /// As a dispinterface, these calls arrive through IDispatch::Invoke and are matched by DispId,
    /// so the ids 10, 11 and 12 must equal the source's dispatch ids. Member order does not matter
    /// here, unlike the IUnknown-based interfaces below.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("E2424A5A-B261-49DC-8F9A-BF4AFDEA4811")]
    [ComImport]
    public interface IRendarioByteVectorControlItem3FCLEvents
    {
        /// <summary>
        /// The FCL form carries only an event id and one int of data; unlike the CPEvents form, no
        /// typed value or limit is passed with the call.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnValueChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(11)]
        void OnControllableChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(12)]
        void OnLimitsChanged(int nEventID, int nData);
    }

    /// <summary>
    /// Parameters mirror OnControllableChanged exactly, so a method of this shape can handle that
    /// event. ComVisible(false) keeps the delegate out of any exported type library, since only
    /// managed subscribers use it.
    /// </summary>
    [ComVisible(false)]
    public delegate void IRendarioByteVectorControlItem3FCLEvents_OnControllableChangedEventHandler(int nEventID, int nData);

    [ComVisible(false)]
    public delegate void IRendarioByteVectorControlItem3FCLEvents_OnLimitsChangedEventHandler(int nEventID, int nData);

    [ComVisible(false)]
    public delegate void IRendarioByteVectorControlItem3FCLEvents_OnValueChangedEventHandler(int nEventID, int nData);

    /// <summary>
    /// No InterfaceType is given, so the runtime treats this as dual. The byte-vector events name
    /// only which value or limit kind changed, never the bytes themselves.
    /// </summary>
    [Guid("A7B98D20-8246-4630-A05E-27A525C3FEB6")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation)]
    [ComImport]
    public interface IRendarioByteVectorControlItemCPEvents
    {
        /// <summary>
        /// Without PreserveSig, a failing HRESULT from the callee becomes a COMException on the
        /// managed side. The FCL members above are marked PreserveSig instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnValueChanged(enumRendarioCIValue Type);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnControllableChanged(int Value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnLimitsChanged(enumRendarioCILimits Type);
    }

    [ComVisible(false)]
    public delegate void IRendarioByteVectorControlItemCPEvents_OnControllableChangedEventHandler(int Value);

    [ComVisible(false)]
    public delegate void IRendarioByteVectorControlItemCPEvents_OnLimitsChangedEventHandler(enumRendarioCILimits Type);

    [ComVisible(false)]
    public delegate void IRendarioByteVectorControlItemCPEvents_OnValueChangedEventHandler(enumRendarioCIValue Type);

    /// <summary>
    /// Being IUnknown-based, each method is bound to a vtable slot by its position after
    /// QueryInterface, AddRef and Release. Reordering, inserting or removing a member shifts every
    /// later slot and calls the wrong native function. The Guid must equal the native IID, or
    /// casting a COM object to this interface fails with InvalidCastException.
    /// </summary>
    [Guid("0DB15881-D009-11D4-A7D3-00C04F9D47EF")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRendarioControlItem3
    {
        /// <summary>
        /// The marshaler converts the returned BSTR to a managed string and frees the native copy;
        /// a null BSTR arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetName();
        /// <summary>
        /// The result is a plain int with no MarshalAs bool conversion, so it reaches managed code
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int IsControllable();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double ExpectedChangeTime();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFullName();
    }

    /// <summary>
    /// Also vtable-bound, so member order and signatures must match the native interface exactly.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("2165F122-0229-41A5-B9B7-DDFDF063F3AA")]
    public interface IRendarioControlItem3Proxy
    {
        /// <summary>
        /// The object comes back as an IUnknown wrapped in a runtime callable wrapper. Casting it
        /// to a specific interface issues QueryInterface, which fails with InvalidCastException if
        /// the object lacks that IID.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object GetProxy([In] int nClientID, [MarshalAs(UnmanagedType.BStr), In] string strObjectName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MasterClientChanged([In] int nMasterClientID);
    }

    /// <summary>
    /// Unlike the vector event sets, the scalar CP events carry the data itself: the value with its
    /// kind, both limits, and the sensitivity. A handler therefore gets the new numbers without
    /// calling back into the item.
    /// </summary>
    [Guid("FB75FC21-D032-11D4-A7D3-00C04F9D47EF"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation), ComImport]
    public interface IRendarioControlItemCPEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnValueChanged(enumRendarioCIValue Type, double Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnControllableChanged(int Value);
        /// <summary>
        /// Type names which limit pair changed, and Minimum and Maximum are delivered together for
        /// that one pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnLimitsChanged(enumRendarioCILimits Type, double Minimum, double Maximum);
        /// <summary>
        /// Pairs with GetControlSensitivity on IRendarioFloatControlItem3. The integer and vector
        /// event sets shown have no sensitivity event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnSensitivityChanged(double Value);
    }

    [ComVisible(false)]
    public delegate void IRendarioControlItemCPEvents_OnControllableChangedEventHandler(int Value);

    [ComVisible(false)]
    public delegate void IRendarioControlItemCPEvents_OnLimitsChangedEventHandler(enumRendarioCILimits Type, double Minimum, double Maximum);

    [ComVisible(false)]
    public delegate void IRendarioControlItemCPEvents_OnSensitivityChangedEventHandler(double Value);

    [ComVisible(false)]
    public delegate void IRendarioControlItemCPEvents_OnValueChangedEventHandler(enumRendarioCIValue Type, double Value);

    /// <summary>
    /// Adds DispId 13 for sensitivity to the usual three. In the item FCL interfaces, 10, 11 and 12
    /// mean value, controllable and limits. The instrument-action FCL set uses 10 for progress, so
    /// an id is meaningful only together with its interface.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("FB75FC23-D032-11D4-A7D3-00C04F9D47EF"), ComImport]
    public interface IRendarioControlItemFCLEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        void OnValueChanged(int nEventID, int nData);
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnControllableChanged(int nEventID, int nData);
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnLimitsChanged(int nEventID, int nData);
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnSensitivityChanged(int nEventID, int nData);
    }

    [ComVisible(false)]
    public delegate void IRendarioControlItemFCLEvents_OnControllableChangedEventHandler(int nEventID, int nData);

    [ComVisible(false)]
    public delegate void IRendarioControlItemFCLEvents_OnLimitsChangedEventHandler(int nEventID, int nData);

    [ComVisible(false)]
    public delegate void IRendarioControlItemFCLEvents_OnSensitivityChangedEventHandler(int nEventID, int nData);

    [ComVisible(false)]
    public delegate void IRendarioControlItemFCLEvents_OnValueChangedEventHandler(int nEventID, int nData);

    /// <summary>
    /// String items are read and written as whole BSTRs, with the same set-style enum the numeric
    /// items use.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport, Guid("F6FB6771-E85B-11D4-A7E8-00C04F9D47EF"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRendarioControlItemString
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetStringValue();
        /// <summary>
        /// Style comes before Value. Nothing checks vtable signatures at run time, so parameter
        /// order and types must match the native method exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetStringValue([In] enumRendarioCISetStyle Style, [MarshalAs(UnmanagedType.BStr), In] string Value);
    }

    /// <summary>
    /// One GetValue serves every value kind through the enumRendarioCIValue selector, rather than a
    /// separate getter per kind.
    /// </summary>
    [Guid("0DB15882-D009-11D4-A7D3-00C04F9D47EF"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport]
    public interface IRendarioFloatControlItem3
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetTargetValue([In] enumRendarioCISetStyle Style, [In] double Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetValue([In] enumRendarioCIValue Type);
        /// <summary>
        /// Both limits are out parameters: the marshaler passes the addresses of two doubles and
        /// the server writes into them. Type selects which limit pair is read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetLimits([In] enumRendarioCILimits Type, out double pMinimum, out double pMaximum);
        /// <summary>
        /// Read side of the sensitivity that IRendarioControlItemCPEvents.OnSensitivityChanged
        /// reports.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetControlSensitivity();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StopChange();
    }

    /// <summary>
    /// Arrays cross as a count plus a reference to the first element rather than as SAFEARRAYs. The
    /// marshaler passes that element's address, and the server treats it as nSize contiguous
    /// doubles. For example, with double[] v = new double[4], GetValue(t, v.Length, ref v[0]) lets
    /// the server fill v[0] through v[3]. Because only a pointer crosses, nSize must not exceed the
    /// array length. A zero-length array cannot be passed at all, since v[0] throws
    /// IndexOutOfRangeException before the call.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("84B0E3D2-4208-4123-BB41-AFEBC613D8C2"), TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport]
    public interface IRendarioFloatVectorControlItem3
    {
        /// <summary>
        /// The count comes back as a plain int; nothing in this interface ties it to the nSize the
        /// caller passes to the other members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetNumberOfIndexes();
        /// <summary>
        /// The vector is [Out, In] even when setting, so the server receives a pointer into the
        /// caller's array. Anything it writes there is visible to the caller afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetTargetValue([In] enumRendarioCISetStyle Style, [In] int nSize, [Out, In] ref double ValueVector);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetValue([In] enumRendarioCIValue Type, [In] int nSize, [Out, In] ref double pValueVector);

		/// <summary>
		/// pMinimum and pMaximum are each passed by ref to the first element of the caller's array
		/// of nSize elements, into which the server writes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetLimits([In] enumRendarioCILimits Type, [In] int nSize, [Out, In] ref double pMinimum, [Out, In] ref double pMaximum);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StopChange();
    }

    /// <summary>
    /// Same three-event dispatch layout as the byte-vector FCL interface, with the same DispIds.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("9E1D2FDC-486A-4CE6-9DD6-F8E73F92BA4F"), ComImport]
    public interface IRendarioFloatVectorControlItem3FCLEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        void OnValueChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        void OnControllableChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        void OnLimitsChanged(int nEventID, int nData);
    }

    [ComVisible(false)]
    public delegate void IRendarioFloatVectorControlItem3FCLEvents_OnControllableChangedEventHandler(int nEventID, int nData);

    [ComVisible(false)]
    public delegate void IRendarioFloatVectorControlItem3FCLEvents_OnLimitsChangedEventHandler(int nEventID, int nData);

    [ComVisible(false)]
    public delegate void IRendarioFloatVectorControlItem3FCLEvents_OnValueChangedEventHandler(int nEventID, int nData);

    /// <summary>
    /// As with the byte vector, only the changed kind is passed, not the vector. GetValue on
    /// IRendarioFloatVectorControlItem3 takes the same enumRendarioCIValue selector.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation), Guid("C4D88115-2E10-4AC8-9C67-D7A6592FAF20"), ComImport]
    public interface IRendarioFloatVectorControlItemCPEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnValueChanged(enumRendarioCIValue Type);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnControllableChanged(int Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnLimitsChanged(enumRendarioCILimits Type);
    }

    [ComVisible(false)]
    public delegate void IRendarioFloatVectorControlItemCPEvents_OnControllableChangedEventHandler(int Value);

    [ComVisible(false)]
    public delegate void IRendarioFloatVectorControlItemCPEvents_OnLimitsChangedEventHandler(enumRendarioCILimits Type);

    [ComVisible(false)]
    public delegate void IRendarioFloatVectorControlItemCPEvents_OnValueChangedEventHandler(enumRendarioCIValue Type);

    /// <summary>
    /// Instrument actions share GetName and IsControllable in the same first two slots as
    /// IRendarioControlItem3, but are a separate interface and are not cast between.
    /// </summary>
    [Guid("E486F6C9-0E8D-4B90-93B7-2A9316234D85"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRendarioInstrumentAction
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetName();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int IsControllable();
        /// <summary>
        /// Start, Stop and Cancel take no arguments. A failing HRESULT from any of them surfaces as
        /// a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Start();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Stop();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Cancel();
        /// <summary>
        /// IsExecuting and IsExclusiveAction return raw ints, like IsControllable, with no bool
        /// conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int IsExecuting();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int IsExclusiveAction();
        /// <summary>
        /// Returns progress text as a BSTR and writes a status through enStatus. The status is a
        /// plain int rather than an enum type, so callers get the raw number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetProgress(out int enStatus);
        /// <summary>
        /// Here the progress figure is the return value and the step comes back through the out
        /// parameter, the reverse of GetProgress, where text is returned and status goes out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetProgress2(out int pStep);
    }

    /// <summary>
    /// Each instrument-action event carries a single int, for progress, controllability or
    /// execution state.
    /// </summary>
    [Guid("FAB98EB3-C11E-4707-B2E0-E7D80B7C5D13"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation)]
    public interface IRendarioInstrumentActionCPEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnProgress(int Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnControllableChanged(int Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnExecutingChanged(int Value);
    }

    [ComVisible(false)]
    public delegate void IRendarioInstrumentActionCPEvents_OnControllableChangedEventHandler(int Value);

    [ComVisible(false)]
    public delegate void IRendarioInstrumentActionCPEvents_OnExecutingChangedEventHandler(int Value);

    [ComVisible(false)]
    public delegate void IRendarioInstrumentActionCPEvents_OnProgressEventHandler(int Value);

    /// <summary>
    /// DispId 10 is OnProgress here, not OnValueChanged as in the item FCL interfaces, so a sink
    /// must be bound to this interface's own ids.
    /// </summary>
    [Guid("B7D3D6DD-BCC8-41A7-9CC5-3EE2944C227B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IRendarioInstrumentActionFCLEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        void OnProgress(int nEventID, int nData);
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnControllableChanged(int nEventID, int Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        void OnExecutingChanged(int nEventID, int Value);
    }

    /// <summary>
    /// Integer counterpart of the float item, without GetControlSensitivity. Since slots go by
    /// position, StopChange is the fourth slot here but the fifth on IRendarioFloatControlItem3.
    /// The two interfaces are therefore not interchangeable, even for members with the same name.
    /// </summary>
    [Guid("39718562-D59D-11D4-A7DA-00C04F9D47EF"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRendarioIntegerControlItem3
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetTargetValue([In] enumRendarioCISetStyle Style, [In] int Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetValue([In] enumRendarioCIValue Type);
        /// <summary>
        /// Same out-parameter pattern as the float GetLimits, with the marshaler passing addresses
        /// of two ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetLimits([In] enumRendarioCILimits Type, out int pMinimum, out int pMaximum);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StopChange();
    }

    /// <summary>
    /// Integer FCL events use the same ids 10 to 12 and the same event id plus int payload as the
    /// other item FCL sets.
    /// </summary>
    [Guid("640F79E0-860B-47AB-8473-8124DE6C38EC"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IRendarioIntegerControlItem3FCLEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        void OnValueChanged(int nEventID, int nData);
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnControllableChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        void OnLimitsChanged(int nEventID, int nData);
    }

    [ComVisible(false)]
    public delegate void IRendarioIntegerControlItem3FCLEvents_OnControllableChangedEventHandler(int nEventID, int nData);

    [ComVisible(false)]
    public delegate void IRendarioIntegerControlItem3FCLEvents_OnLimitsChangedEventHandler(int nEventID, int nData);

    [ComVisible(false)]
    public delegate void IRendarioIntegerControlItem3FCLEvents_OnValueChangedEventHandler(int nEventID, int nData);

    /// <summary>
    /// Carries typed payloads like IRendarioControlItemCPEvents, but as ints and without a
    /// sensitivity event.
    /// </summary>
    [Guid("3650218A-B18D-4FFB-BB1F-C5439D04DFAF"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation)]
    public interface IRendarioIntegerControlItemCPEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnValueChanged(enumRendarioCIValue Type, int Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnControllableChanged(int Value);
        /// <summary>
        /// Minimum and Maximum arrive together for the single limits kind named by Type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnLimitsChanged(enumRendarioCILimits Type, int Minimum, int Maximum);
    }

    [ComVisible(false)]
    public delegate void IRendarioIntegerControlItemCPEvents_OnControllableChangedEventHandler(int Value);

    [ComVisible(false)]
    public delegate void IRendarioIntegerControlItemCPEvents_OnLimitsChangedEventHandler(enumRendarioCILimits Type, int Minimum, int Maximum);

    [ComVisible(false)]
    public delegate void IRendarioIntegerControlItemCPEvents_OnValueChangedEventHandler(enumRendarioCIValue Type, int Value);

    /// <summary>
    /// Follows the same pointer-to-first-element rule as the float vector item, with ints. For
    /// example, with int[] lo = new int[3] and int[] hi = new int[3], the call GetLimits(t, 3, ref
    /// lo[0], ref hi[0]) needs both arrays to hold at least nSize elements, since the server writes
    /// nSize values through each pointer.
    /// </summary>
    [Guid("EFA9D4CD-995B-448E-8DA5-DD4B54F62517"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRendarioIntegerVectorControlItem3
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetNumberOfIndexes();
        /// <summary>
        /// As with the float vector setter, the array is passed [Out, In], so the server writes, if
        /// any, land directly in the caller's array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetTargetValue([In] enumRendarioCISetStyle Style, [In] int nSize, [Out, In] ref int ValueVector);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetValue([In] enumRendarioCIValue Type, [In] int nSize, [Out, In] ref int pValueVector);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetLimits([In] enumRendarioCILimits Type, [In] int nSize, [Out, In] ref int pMinimum, [Out, In] ref int pMaximum);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StopChange();
    }

    /// <summary>
    /// Same dispatch layout and DispIds as the other vector FCL interfaces.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("932590EA-F865-4654-8ADA-81BFBAEDF1D0"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IRendarioIntegerVectorControlItem3FCLEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        void OnValueChanged(int nEventID, int nData);
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnControllableChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        void OnLimitsChanged(int nEventID, int nData);
    }

    [ComVisible(false)]
    public delegate void IRendarioIntegerVectorControlItem3FCLEvents_OnControllableChangedEventHandler(int nEventID, int nData);

    [ComVisible(false)]
    public delegate void IRendarioIntegerVectorControlItem3FCLEvents_OnLimitsChangedEventHandler(int nEventID, int nData);

    [ComVisible(false)]
    public delegate void IRendarioIntegerVectorControlItem3FCLEvents_OnValueChangedEventHandler(int nEventID, int nData);

    /// <summary>
    /// Only the changed kind is delivered; the int vector itself is read through GetValue on
    /// IRendarioIntegerVectorControlItem3.
    /// </summary>
    [Guid("43283592-7DA3-4D6B-BA9C-6C043F87646B"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation)]
    public interface IRendarioIntegerVectorControlItemCPEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnValueChanged(enumRendarioCIValue Type);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnControllableChanged(int Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnLimitsChanged(enumRendarioCILimits Type);
    }

    /// <summary>
    /// Like every delegate here, its parameters match one event method exactly and it is hidden
    /// from COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void IRendarioIntegerVectorControlItemCPEvents_OnControllableChangedEventHandler(int Value);

    [ComVisible(false)]
    public delegate void IRendarioIntegerVectorControlItemCPEvents_OnLimitsChangedEventHandler(enumRendarioCILimits Type);

    [ComVisible(false)]
    public delegate void IRendarioIntegerVectorControlItemCPEvents_OnValueChangedEventHandler(enumRendarioCIValue Type);
}
