/*
 * Declares managed views of COM interfaces so .NET code can call parameter, list, memory and table
 * objects and receive their events through the runtime's interop layer. Each parameter kind pairs
 * a callable interface with an IDispatch event interface that carries typed arguments, one
 * ComVisible(false) delegate per typed event, and an FCL event interface whose methods use the
 * same DispIds but pass only an event ID and an int. No behaviour lives here: the COM objects do
 * the work, so every GUID, DispId and member order must match the COM type exactly.
 */
namespace Common
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Interface type 1 makes this IUnknown-based, so calls go through the vtable in declaration
    /// order. Reordering, inserting or removing a method shifts every later slot, and calls would
    /// land on the wrong native function.
    /// </summary>
    [ComImport()]
    [TypeLibTypeAttribute(((short)(256)))]
    [GuidAttribute("D6E13D5F-D6AF-4CE8-8031-160F6D6E423E")]
    [InterfaceTypeAttribute(((short)(1)))]
    public interface IParameter
    {
        enAccessType GetAccess();
        /// <summary>
        /// The name comes back as a BSTR, which the marshaller converts to a managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetName();
        /// <summary>
        /// Called through an IParameter reference, this member is found ahead of
        /// System.Object.GetType, so it returns enParameterType rather than a System.Type.
        /// </summary>
        enParameterType GetType();
    }

    /// <summary>
    /// With no InterfaceTypeAttribute, interop treats this as a dual interface, so both the vtable
    /// order and the DispIds must match the COM type.
    /// </summary>
    [ComImport()]
    [TypeLibTypeAttribute(((short)(4160)))]
    [GuidAttribute("7260C678-814B-42BB-86A1-077F03093C0D")]
    [DefaultMemberAttribute("Value")]
    public interface IParameterInteger
    {
        /// <summary>
        /// Both bounds come back through out parameters in one call. Nothing here checks that pMin
        /// is not above pMax.
        /// </summary>
        [DispIdAttribute(1)]
        void Limits(out int pMin, out int pMax);
    }

    /// <summary>
    /// Interface type 2 makes this a pure IDispatch event interface: the source fires events by
    /// DispId, so each DispId must equal the one the source fires, whatever the declaration order.
    /// </summary>
    [ComImport()]
    [GuidAttribute("F8290BEC-9FE8-4AE7-AA2F-552026F14928")]
    [InterfaceTypeAttribute(((short)(2)))]
    [TypeLibTypeAttribute(((short)(4096)))]
    public interface IParameterIntegerEvents
    {
        [DispIdAttribute(1)]
        void OnValueChanged([InAttribute()] int newValue);
        [DispIdAttribute(2)]
        void OnLimitsChanged([InAttribute()] int MinValue, [InAttribute()] int MaxValue);
        /// <summary>
        /// DispId 10 carries the access change in every parameter event interface in this file,
        /// whatever value events that kind has.
        /// </summary>
        [DispIdAttribute(10)]
        void OnAccessibleChanged([InAttribute()] enAccessType AccessType);
    }
    
    /// <summary>
    /// Each delegate has the same signature as its event method. For example, OnLimitsChanged(0,
    /// 100) reaches a handler as MinValue 0 and MaxValue 100.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void IParameterIntegerEvents_OnValueChangedEventHandler([InAttribute()] int newValue);
    
    [ComVisibleAttribute(false)]
    public delegate void IParameterIntegerEvents_OnLimitsChangedEventHandler([InAttribute()] int MinValue, [InAttribute()] int MaxValue);
    
    [ComVisibleAttribute(false)]
    public delegate void IParameterIntegerEvents_OnAccessibleChangedEventHandler([InAttribute()] enAccessType AccessType);

    /// <summary>
    /// Uses the same DispIds as IParameterIntegerEvents, but every event carries only nEventID and
    /// one int nData, so a handler must tell events apart by nEventID and not by typed arguments.
    /// </summary>
    [ComImport()]
    [TypeLibTypeAttribute(((short)(4096)))]
    [GuidAttribute("7495996A-6EF8-4B49-86A6-58BEB6E24405")]
    [InterfaceTypeAttribute(((short)(2)))]
    public interface IParameterIntegerFCLEvents
    {
        [DispIdAttribute(1)]
        void OnValueChanged(int nEventID, int nData);
        [DispIdAttribute(2)]
        void OnLimitsChanged(int nEventID, int nData);
        [DispIdAttribute(10)]
        void OnAccessibleChanged(int nEventID, int nData);
    }

    /// <summary>
    /// Boolean parameters have no limits, so only DispIds 1 and 10 are defined, and no DispId 2
    /// event is ever received here.
    /// </summary>
    [ComImport()]
    [TypeLibTypeAttribute(((short)(4096)))]
    [GuidAttribute("01E45105-2B07-4C4E-9FB1-D710F693FC17")]
    [InterfaceTypeAttribute(((short)(2)))]
    public interface IParameterBooleanEvents
    {
        [DispIdAttribute(1)]
        void OnValueChanged([InAttribute()] bool newValue);
        [DispIdAttribute(10)]
        void OnAccessibleChanged([InAttribute()] enAccessType AccessType);
    }
    
    [ComVisibleAttribute(false)]
    public delegate void IParameterBooleanEvents_OnValueChangedEventHandler([InAttribute()] bool newValue);
    
    [ComVisibleAttribute(false)]
    public delegate void IParameterBooleanEvents_OnAccessibleChangedEventHandler([InAttribute()] enAccessType AccessType);

    [ComImport()]
    [TypeLibTypeAttribute(((short)(4096)))]
    [GuidAttribute("FAD5F83F-0BFE-4377-86D6-F0809D7DDA43")]
    [InterfaceTypeAttribute(((short)(2)))]
    public interface IParameterBooleanFCLEvents
    {
        [DispIdAttribute(1)]
        void OnValueChanged(int nEventID, int nData);
        [DispIdAttribute(10)]
        void OnAccessibleChanged(int nEventID, int nData);
    }

    /// <summary>
    /// DispId 0 is the IDispatch default member, matching DefaultMemberAttribute("GetValue"), so
    /// late-bound callers that read the object's default value reach GetValue.
    /// </summary>
    [ComImport()]
    [TypeLibTypeAttribute(((short)(4160)))]
    [GuidAttribute("F0D09AEC-FBD2-49EE-B2F7-8428CA2DB2A0")]
    [DefaultMemberAttribute("GetValue")]
    public interface IParameterFloatPair
    {
        /// <summary>
        /// X and Y come back together through two out parameters, so a caller gets both coordinates
        /// from one call.
        /// </summary>
        [DispIdAttribute(0)]
        void GetValue(out double pValueX, out double pValueY);
        [DispIdAttribute(1)]
        void SetValue([InAttribute()] double ValueX, [InAttribute()] double ValueY);
        /// <summary>
        /// Limits are given per axis in the order min X, max X, min Y, max Y. Because all four are
        /// doubles, swapping positional arguments compiles and silently mixes up the axes.
        /// </summary>
        [DispIdAttribute(2)]
        void Limits(out double pMinX, out double pMaxX, out double pMinY, out double pMaxY);
    }
    
    /// <summary>
    /// Event arguments follow the same order as IParameterFloatPair: X before Y, and min before
    /// max.
    /// </summary>
    [ComImport()]
    [GuidAttribute("E83D52A4-A29D-4B56-8397-7E866EA190A0")]
    [InterfaceTypeAttribute(((short)(2)))]
    [TypeLibTypeAttribute(((short)(4096)))]
    public interface IParameterFloatPairEvents
    {
        [DispIdAttribute(1)]
        void OnValueChanged([InAttribute()] double newValueX, [InAttribute()] double newValueY);
        [DispIdAttribute(2)]
        void OnLimitsChanged([InAttribute()] double MinValueX, [InAttribute()] double MaxValueX, [InAttribute()] double MinValueY, [InAttribute()] double MaxValueY);
        [DispIdAttribute(10)]
        void OnAccessibleChanged([InAttribute()] enAccessType AccessType);
    }
    
    [ComVisibleAttribute(false)]
    public delegate void IParameterFloatPairEvents_OnValueChangedEventHandler([InAttribute()] double newValueX, [InAttribute()] double newValueY);
    
    [ComVisibleAttribute(false)]
    public delegate void IParameterFloatPairEvents_OnLimitsChangedEventHandler([InAttribute()] double MinValueX, [InAttribute()] double MaxValueX, [InAttribute()] double MinValueY, [InAttribute()] double MaxValueY);
    
    [ComVisibleAttribute(false)]
    public delegate void IParameterFloatPairEvents_OnAccessibleChangedEventHandler([InAttribute()] enAccessType AccessType);

    [ComImport()]
    [TypeLibTypeAttribute(((short)(4096)))]
    [GuidAttribute("E691BE85-F4E5-49FA-AB1E-45C2D7DCD344")]
    [InterfaceTypeAttribute(((short)(2)))]
    public interface IParameterFloatPairFCLEvents
    {
        [DispIdAttribute(1)]
        void OnValueChanged(int nEventID, int nData);
        [DispIdAttribute(2)]
        void OnLimitsChanged(int nEventID, int nData);
        [DispIdAttribute(10)]
        void OnAccessibleChanged(int nEventID, int nData);
    }

    /// <summary>
    /// Shaped like IParameterInteger, but the limits are doubles, so callers must not assume
    /// integer steps between pMin and pMax.
    /// </summary>
    [ComImport()]
    [TypeLibTypeAttribute(((short)(4160)))]
    [GuidAttribute("A2F46C77-FFC4-40D4-9157-052787C1C450")]
    [DefaultMemberAttribute("Value")]
    public interface IParameterFloat
    {
        [DispIdAttribute(1)]
        void Limits(out double pMin, out double pMax);
    }
    
    [ComImport()]
    [TypeLibTypeAttribute(((short)(4096)))]
    [GuidAttribute("D4F9F80B-A14D-4FC8-B6BF-0B7F7BC4B6AD")]
    [InterfaceTypeAttribute(((short)(2)))]
    public interface IParameterFloatEvents
    {
        [DispIdAttribute(1)]
        void OnValueChanged([InAttribute()] double newValue);
        [DispIdAttribute(2)]
        void OnLimitsChanged([InAttribute()] double MinValue, [InAttribute()] double MaxValue);
        [DispIdAttribute(10)]
        void OnAccessibleChanged([InAttribute()] enAccessType AccessType);
    }
    
    [ComVisibleAttribute(false)]
    public delegate void IParameterFloatEvents_OnValueChangedEventHandler([InAttribute()] double newValue);
    
    [ComVisibleAttribute(false)]
    public delegate void IParameterFloatEvents_OnLimitsChangedEventHandler([InAttribute()] double MinValue, [InAttribute()] double MaxValue);
    
    [ComVisibleAttribute(false)]
    public delegate void IParameterFloatEvents_OnAccessibleChangedEventHandler([InAttribute()] enAccessType AccessType);

    [ComImport()]
    [TypeLibTypeAttribute(((short)(4096)))]
    [GuidAttribute("ACF84E28-BD15-4B65-90FE-8722094E235A")]
    [InterfaceTypeAttribute(((short)(2)))]
    public interface IParameterFloatFCLEvents
    {
        [DispIdAttribute(1)]
        void OnValueChanged(int nEventID, int nData);
        [DispIdAttribute(2)]
        void OnLimitsChanged(int nEventID, int nData);
        [DispIdAttribute(10)]
        void OnAccessibleChanged(int nEventID, int nData);
    }

    /// <summary>
    /// String parameters have no limits, so only the value and access events exist.
    /// </summary>
    [ComImport()]
    [TypeLibTypeAttribute(((short)(4096)))]
    [GuidAttribute("59524528-B467-40DC-BF23-8FA5C7DD422E")]
    [InterfaceTypeAttribute(((short)(2)))]
    public interface IParameterStringEvents
    {
        /// <summary>
        /// The new value arrives as a BSTR and is converted to a managed string before the handler
        /// runs.
        /// </summary>
        [DispIdAttribute(1)]
        void OnValueChanged([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string Value);
        [DispIdAttribute(10)]
        void OnAccessibleChanged([InAttribute()] enAccessType AccessType);
    }
    
    [ComVisibleAttribute(false)]
    public delegate void IParameterStringEvents_OnValueChangedEventHandler([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string Value);
    
    [ComVisibleAttribute(false)]
    public delegate void IParameterStringEvents_OnAccessibleChangedEventHandler([InAttribute()] enAccessType AccessType);

    [ComImport()]
    [TypeLibTypeAttribute(((short)(4096)))]
    [GuidAttribute("E7B4F770-53C3-47CB-A459-3F05D4B435B9")]
    [InterfaceTypeAttribute(((short)(2)))]
    public interface IParameterStringFCLEvents
    {
        [DispIdAttribute(1)]
        void OnValueChanged(int nEventID, int nData);
        [DispIdAttribute(10)]
        void OnAccessibleChanged(int nEventID, int nData);
    }

    /// <summary>
    /// These list events carry no parameter data. OnListChanged has no arguments, so a handler has
    /// to re-read the list to learn what changed.
    /// </summary>
    [ComImport()]
    [TypeLibTypeAttribute(((short)(4096)))]
    [GuidAttribute("0D14E1D1-CD62-4D57-8618-D1419C81097D")]
    [InterfaceTypeAttribute(((short)(2)))]
    public interface IInterfaceListEvents
    {
        [DispIdAttribute(1)]
        void OnListChanged();
        [DispIdAttribute(2)]
        void OnControllableChanged([InAttribute()] bool Controllable);
    }
    
    [ComVisibleAttribute(false)]
    public delegate void IInterfaceListEvents_OnListChangedEventHandler();
    
    [ComVisibleAttribute(false)]
    public delegate void IInterfaceListEvents_OnControllableChangedEventHandler([InAttribute()] bool Controllable);

    /// <summary>
    /// Dual interface that also derives from IEnumerable, so foreach over an IInterfaceList goes
    /// through the COM enumerator declared below.
    /// </summary>
    [ComImport()]
    [TypeLibTypeAttribute(((short)(4160)))]
    [GuidAttribute("086F7160-E96A-42D3-B659-8CB51D74739D")]
    public interface IInterfaceList : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the IEnumVARIANT
        /// the object returns as a managed IEnumerator, and new hides the inherited
        /// IEnumerable.GetEnumerator so this COM-backed version is the one called.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus"+
            "tomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// SpecialName and the get_ prefix give this method the form of an indexed property
        /// accessor. The index is marshalled as a VARIANT, so any value the marshaller can turn
        /// into one may be passed. The entry comes back as a raw IUnknown, and its name comes back
        /// through Name.
        /// </summary>
        [SpecialNameAttribute()]
        [DispIdAttribute(3)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object get_ItemNameWithInterface([InAttribute()] [MarshalAs(UnmanagedType.Struct)] object varIndex, [MarshalAs(UnmanagedType.BStr)] out string Name);
    }

    /// <summary>
    /// IUnknown-based, so the vtable order is Reset, then get_Mode, then set_Mode, as declared.
    /// </summary>
    [ComImport()]
    [TypeLibTypeAttribute(((short)(256)))]
    [GuidAttribute("7A8BB501-7613-4CB9-8387-491EC8FE2FFE")]
    [InterfaceTypeAttribute(((short)(1)))]
    public interface IMemory
    {
        void Reset();
        [DispIdAttribute(1610678273)]
        int Mode
        {
            get;
            [param: InAttribute()]
            set;
        }
    }

    /// <summary>
    /// Dual table mapping one input value to one output value. Results come back through out
    /// parameters, so errors surface as exceptions from the failing HRESULT rather than as return
    /// codes.
    /// </summary>
    [ComImport()]
    [TypeLibTypeAttribute(((short)(4160)))]
    [GuidAttribute("6C752583-3036-4425-8799-CDBBBF69C52D")]
    public interface IParameterTable1D1D
    {
        [DispIdAttribute(1)]
        void GetEntry([InAttribute()] int Index, out double InputValue, out double OutputValue);
        [DispIdAttribute(2)]
        void SetOutputValue([InAttribute()] int Index, [InAttribute()] double OutputValue);
        [DispIdAttribute(3)]
        void SetInputValue([InAttribute()] int Index, [InAttribute()] double InputValue);
        [DispIdAttribute(4)]
        void GetOutputValue([InAttribute()] double InputValue, out double OutputValue);
        [DispIdAttribute(5)]
        void InitializeTable([InAttribute()] double OutputValue);
        [DispIdAttribute(6)]
        void GetSize(out int Size);
        [DispIdAttribute(7)]
        void GetLimits(out double OutputValueMin, out double OutputValueMax);
        /// <summary>
        /// InputValue is both sent and returned, so the variable passed in may hold a different
        /// value after the call, alongside the Index the table reports for it.
        /// </summary>
        [DispIdAttribute(8)]
        void GetIndex([InAttribute()] [OutAttribute()] ref double InputValue, out int Index);
    }

    /// <summary>
    /// Has the same methods and DispIds as IParameterTable1D1D, with each output split into X and Y
    /// and separate limits for each.
    /// </summary>
    [ComImport()]
    [TypeLibTypeAttribute(((short)(4160)))]
    [GuidAttribute("0CFFE39D-EE34-49D7-B4A8-5AB480BEA3F2")]
    public interface IParameterTable1D2D
    {
        [DispIdAttribute(1)]
        void GetEntry([InAttribute()] int Index, out double InputValue, out double OutputValueX, out double OutputValueY);
        [DispIdAttribute(2)]
        void SetOutputValue([InAttribute()] int Index, [InAttribute()] double OutputValueX, [InAttribute()] double OutputValueY);
        [DispIdAttribute(3)]
        void SetInputValue([InAttribute()] int Index, [InAttribute()] double InputValue);
        [DispIdAttribute(4)]
        void GetOutputValue([InAttribute()] double InputValue, out double OutputValueX, out double OutputValueY);
        [DispIdAttribute(5)]
        void InitializeTable([InAttribute()] double OutputValueX, [InAttribute()] double OutputValueY);
        [DispIdAttribute(6)]
        void GetSize(out int Size);
        [DispIdAttribute(7)]
        void GetLimits(out double OutputValueXMin, out double OutputValueXMax, out double OutputValueYMin, out double OutputValueYMax);
        [DispIdAttribute(8)]
        void GetIndex([InAttribute()] [OutAttribute()] ref double InputValue, out int Index);
    }

    [ComImport()]
    [TypeLibTypeAttribute(((short)(4160)))]
    [GuidAttribute("48C91C3A-A11F-4216-A6FA-0D699DC8608C")]
    public interface IParameterTable2D1D
    {
        [DispIdAttribute(1)]
        void GetEntry([InAttribute()] int IndexI, [InAttribute()] int IndexJ, out double InputValueI, out double InputValueJ, out double OutputValue);
        [DispIdAttribute(2)]
        void SetOutputValue([InAttribute()] int IndexI, [InAttribute()] int IndexJ, [InAttribute()] double OutputValue);
        [DispIdAttribute(3)]
        void SetInputValueI([InAttribute()] int IndexI, [InAttribute()] double InputValueI);
        [DispIdAttribute(4)]
        void SetInputValueJ([InAttribute()] int IndexJ, [InAttribute()] double InputValueJ);
        [DispIdAttribute(5)]
        void GetOutputValue([InAttribute()] double InputValueI, [InAttribute()] double InputValueJ, out double OutputValue);
        [DispIdAttribute(6)]
        void InitializeTable([InAttribute()] double OutputValue);
        [DispIdAttribute(7)]
        void GetSize(out int SizeI, out int SizeJ);
        [DispIdAttribute(8)]
        void GetLimits(out double OutputValueMin, out double OutputValueMax);
        [DispIdAttribute(9)]
        void GetIndexI([InAttribute()] [OutAttribute()] ref double InputValueI, out int IndexI);
        [DispIdAttribute(10)]
        void GetIndexJ([InAttribute()] [OutAttribute()] ref double InputValueJ, out int IndexJ);
    }

    [ComImport()]
    [TypeLibTypeAttribute(((short)(256)))]
    [GuidAttribute("0913CEC8-A0C4-4B6A-8FAA-EA42971F0CDF")]
    [InterfaceTypeAttribute(((short)(1)))]
    public interface IParameterTable2D1DExt
    {
        void GetOutputValue([InAttribute()] double InputValueI, [InAttribute()] int IndexJ, out double OutputValue);
    }
}
