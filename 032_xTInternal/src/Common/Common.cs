/*
 * Declares managed wrappers for COM classes whose work happens in the COM server. Each class is
 * marked ComImport, so creating one with new activates the COM class named by its Guid. Each
 * extern InternalCall method has no managed body, and the runtime forwards every call to the COM
 * object. ActionClass runs an operation with start, abort, cancel, timing and progress.
 * ConditionClass and ConditionsClass expose boolean conditions and a collection reached by name or
 * index. The three ControlItem classes wrap boolean, float and float-pair values.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Security;
using System.Runtime.Versioning;
using System.Reflection;
using System.Collections.Generic;
namespace Common
{
    /// <summary>
    /// The CoClass ActionClass is a .NET component that can be instantiated.
    /// It implements all .NET interfaces of the Action interface as well as its uderlying COM interfaces.
    /// Currently the default interface is Common.IAction interface.
    /// </summary>
    [Guid("B7E837BB-D2F1-4CDA-80F3-B6CE666797E6")]
    [ComSourceInterfaces("Common.IActionEvents")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public partial class ActionClass : IAction, Action, IActionEvents_Event, IActionTest
    {
        /// <summary>
        /// Start, Abort and Cancel carry DispIds 1, 5 and 6. Late-bound IDispatch callers invoke
        /// members by these numbers, so renumbering one changes which member such a caller reaches.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Start([In] enCallType CallType);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Abort();

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();

        /// <summary>
        /// Members without a DispId attribute are still forwarded to the COM object; only callers
        /// that resolve members by dispatch number are affected by the missing id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSimulating();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSynchronized();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetStartable([In] bool Startable);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCancellable([In] bool Cancellable);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetAbortable([In] bool Abortable);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReSynchronize();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetExpectedExecutionTime([In] double TimeInSeconds);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTimeOutTime([In] double TimeInSeconds);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveTimeOutTime();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveExpectedExecutionTime();

        /// <summary>
        /// The percentage is passed through as a plain int with no range check on the managed side,
        /// so values below 0 or above 100 reach the COM object unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetProgress([In] int ProgressInPercentage);
    }

    [DefaultMember("State")]
    [Guid("573405A2-A321-4F07-B78E-06AC25AABF6E")]
    [ComSourceInterfaces("Common.IConditionEvents")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public partial class ConditionClass : ICondition, Condition, IConditionEvents_Event, IConditionTest
    {
        /// <summary>
        /// The class is marked DefaultMember("State"), which makes State the default member for
        /// late-bound and reflection callers, while SetState is the explicit setter that hands
        /// bState to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetState([In] bool bState);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSimulating();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReSynchronize();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSynchronized();
    }

    /// <summary>
    /// Implementing IEnumerable lets foreach run directly over the COM collection, with each step
    /// going through the enumerator returned by GetEnumerator below.
    /// </summary>
    [Guid("38439454-759C-4A2F-9B61-C1B38C681B2F")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class ConditionsClass : IConditions, Conditions, IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler turns the IEnumVARIANT
        /// returned by the server into a managed IEnumerator, so MoveNext and Current call into the
        /// COM enumerator.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// The name travels as a BSTR, and the result is returned as the Condition interface
        /// pointer. A failing HRESULT from the lookup, for example for an unknown name, surfaces in
        /// managed code as an exception.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Condition get_ItemByName([In, MarshalAs(UnmanagedType.BStr)] String strName);

        /// <summary>
        /// This maps an integer position to a condition name, which can then be passed to
        /// get_ItemByName. The index is not range-checked here.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern String get_IndexName([In] int nIndex);
    }

    /// <summary>
    /// DefaultMember("Value") makes Value the default member for late-bound and reflection callers
    /// of this boolean item.
    /// </summary>
    [DefaultMember("Value")]
    [Guid("4BAE51D9-A0A9-487D-B8A2-1240E371B09E")]
    [ComSourceInterfaces("Common.IControlItemBooleanEvents")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class ControlItemBooleanClass : IControlItemBoolean, ControlItemBoolean, IControlItemBooleanEvents_Event, IControlItem, IControlItemTest
    {
        /// <summary>
        /// CallType defaults to enCallTypeSynchronous, so a C# call that omits it requests the
        /// synchronous form. The default is compiled into each calling assembly, so changing it
        /// here only reaches callers after they are rebuilt.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTargetValue([In] bool TargetValue, [In] enCallType CallType = enCallType.enCallTypeSynchronous);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern String GetName();

        /// <summary>
        /// This GetType hides object.GetType and returns enControlItemType. To get the runtime
        /// System.Type, call GetType through an object reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern enControlItemType GetType();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsControllable();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsChanging();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsAbortable();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetMaximumNumberOfEvents();

        /// <summary>
        /// The count is forwarded as a plain int; the managed side does not check for zero or
        /// negative values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMaximumNumberOfEvents([In] int NumberOfEventsPerSecond);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetExpectedChangeTime();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetTimeOutTime();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Abort();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTimeOutTime([In] double TimeInSeconds);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetExpectedChangeTime([In] double TimeInSeconds);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveTimeOutTime();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveExpectedChangeTime();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetControllable([In] bool Controllable);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSimulating();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSynchronized();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReSynchronize();

        /// <summary>
        /// The float, float-pair, boolean and integer setters are also declared on the boolean
        /// item. Each is forwarded like every other member, and the COM object decides which value
        /// kinds it accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetFloatValue([In] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetFloatPairValue([In] double X, [In] double Y);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetBooleanValue([In] bool Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetIntegerValue([In] int Value);
    }

    /// <summary>
    /// Besides the float item interfaces, this class implements IConnectionPointContainer. Its
    /// connection points can therefore be enumerated or looked up by interface id through the two
    /// members at the end of the class.
    /// </summary>
    [DefaultMember("Value")]
    [Guid("461E6B55-4361-4009-8784-FA57563EFFBD")]
    [ComSourceInterfaces("Common.IControlItemFloatEvents")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class ControlItemFloatClass : IControlItemFloat, ControlItemFloat, IControlItemFloatEvents_Event, IControlItem, IConnectionPointContainer
    {
        /// <summary>
        /// The parameter has the same name as its enum type, so the default value is spelled with
        /// the namespace-qualified Common.enCallType. An omitted argument means a synchronous call.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTargetValue([In] double Value, [In] enCallType enCallType = Common.enCallType.enCallTypeSynchronous);

        /// <summary>
        /// Both limits are written by the COM call through out parameters. Physical limits are read
        /// the same way through DispId 7.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetLogicalLimits([Out] out double Minimum, [Out] out double Maximum);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPhysicalLimits([Out] out double Minimum, [Out] out double Maximum);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern String GetName();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern enControlItemType GetType();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsControllable();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsChanging();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsAbortable();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetMaximumNumberOfEvents();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMaximumNumberOfEvents([In] int NumberOfEventsPerSecond);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetExpectedChangeTime();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetTimeOutTime();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Abort();

        /// <summary>
        /// FindConnectionPoint takes the interface id by ref and returns the matching connection
        /// point. A failing HRESULT, for example for an interface the object does not source,
        /// becomes an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);
    }

    /// <summary>
    /// DefaultMember("GetValue") together with DispId 0 on GetValue, the standard DISPID_VALUE,
    /// makes GetValue the default member for both reflection and IDispatch callers.
    /// </summary>
    [DefaultMember("GetValue")]
    [Guid("14A420C7-9DFA-4E9C-8C01-2833B3883C08")]
    [ComSourceInterfaces("Common.IControlItemFloatPairEvents")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class ControlItemFloatPairClass : IControlItemFloatPair, ControlItemFloatPair, IControlItemFloatPairEvents_Event, IControlItem
    {
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetValue([Out] out double X, [Out] out double Y);

        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetTargetValue([Out] out double X, [Out] out double Y);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetMeasuredValue([Out] out double X, [Out] out double Y);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTargetValue([In] double X, [In] double Y, [In] enCallType enCallType = Common.enCallType.enCallTypeSynchronous);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSensitivity([Out] out double X, [Out] out double Y);

        /// <summary>
        /// The out parameters are ordered with both minima first, then both maxima, not X pair then
        /// Y pair. For example, GetLogicalLimits(out a, out b, out c, out d) yields a = MinimumX, b
        /// = MinimumY, c = MaximumX, d = MaximumY.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetLogicalLimits([Out] out double MinimumX, [Out] out double MinimumY, [Out] out double MaximumX, [Out] out double MaximumY);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPhysicalLimits([Out] out double MinimumX, [Out] out double MinimumY, [Out] out double MaximumX, [Out] out double MaximumY);

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetHysteresis([Out] out double X, [Out] out double Y);

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetHysteresis([In] double X, [In] double Y);

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool TestTargetValue([In] double X, [In] double Y);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern String GetName();

        /// <summary>
        /// This again hides object.GetType, returning the control item type rather than a
        /// System.Type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern enControlItemType GetType();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsControllable();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsChanging();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsAbortable();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetMaximumNumberOfEvents();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMaximumNumberOfEvents([In] int NumberOfEventsPerSecond);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetExpectedChangeTime();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetTimeOutTime();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Abort();
    }
}
