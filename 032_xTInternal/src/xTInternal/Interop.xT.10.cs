/*
 * Declares managed views of native COM interfaces so that .NET code can call COM objects, or
 * receive calls from them, through the runtime's interop layer. None of the members has a body:
 * each one is marked InternalCall with a runtime code type, and the runtime dispatches it.
 * Interfaces marked InterfaceType 1 derive from IUnknown and are called through vtable slots in
 * the order they are written. Those marked 2 are pure dispinterfaces, reached through IDispatch by
 * DispId. Several interfaces pair up by value type. A state interface and an event dispinterface
 * share one enum, a proxy lookup works by interface id, and state objects accept a change
 * receiver.
 */
namespace xTInternal
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispinterface (TypeLibType 4096 marks it dispatchable) whose callbacks carry enEImagingMode
    /// values. Calls arrive through IDispatch::Invoke and each method is found by its DispId, not
    /// by its position, so the DispId values must match the native type library while member order
    /// does not matter. The layout is 1 for synchronization, 2 and 3 for the controllable and
    /// abortable flags, 4 and 5 for value and target value, 6 and 7 for allowed and disallowed
    /// states, 8 for errors and 9 for completion.
    /// </summary>
    [ComImport, TypeLibType((short) 4096), Guid("A2944E21-4516-4EC0-A7DB-7D76A64B5F81"), InterfaceType((short) 2)]
    public interface IElectronBeamImagingModeControlEvents
    {
        /// <summary>
        /// DispId 4 and 5 both deliver an enEImagingMode value; swapping the two ids would route
        /// value notifications to the target handler and the reverse.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnValueChanged([In] xTInternal.enEImagingMode State);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        void OnTargetValueChanged([In] xTInternal.enEImagingMode State);
        /// <summary>
        /// OnFinished takes no arguments, and DispId 9 is the highest id here even though the
        /// method is declared third, which is harmless for a dispinterface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        void OnFinished();
        /// <summary>
        /// A managed bool parameter on a COM interface marshals as VARIANT_BOOL by default, unlike
        /// _OnSynchronizedChanged below, which receives a plain 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void OnControllableChanged([In] bool Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void OnAbortableChanged([In] bool Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void OnStateAllowedChanged([In] xTInternal.enEImagingMode State);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void OnStateDisallowedChanged([In] xTInternal.enEImagingMode State);
        /// <summary>
        /// UnmanagedType.Error marshals the int as an HRESULT, so the handler receives the raw
        /// error code with its severity bit; a failure code therefore shows up as a negative int.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnError([In, MarshalAs(UnmanagedType.Error)] int Error);
        /// <summary>
        /// Dispatch to this callback uses DispId 1, so the managed method name, leading underscore
        /// included, does not affect which native call reaches it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void _OnSynchronizedChanged([In] int Value);
    }

    /// <summary>
    /// IUnknown-based interface with the OleAutomation flag (256). Its three methods occupy the
    /// vtable slots right after IUnknown's, in the order written, so inserting or reordering
    /// members would make calls land on the wrong native method. Each method takes an int rather
    /// than a managed bool, so the value crosses as a 32-bit integer with no bool conversion.
    /// </summary>
    [ComImport, TypeLibType((short) 256), Guid("3D1A110A-2E4A-4387-A76C-1E86ED4F06E0"), InterfaceType((short) 1)]
    public interface IFastBeamBlankerControl
    {
        /// <summary>
        /// Without PreserveSig, the runtime treats each native method as returning an HRESULT and
        /// turns a failing HRESULT into a managed exception, so these void methods can still throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnBeamBlankedOptics([In] int blank);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnExternalScanOn([In] int externalOn);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ForceFBBDisabled([In] int disable);
    }

    /// <summary>
    /// Three argument-less operations bound by vtable position, with Load, Save and Synchronize in
    /// the slots after IUnknown's. A failing HRESULT from any of them surfaces as an exception.
    /// </summary>
    [ComImport, Guid("ED1D6403-746C-4B36-BEF3-20E59845AC71"), InterfaceType((short) 1), TypeLibType((short) 256)]
    public interface IRendarioDataPersistence
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Load();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Save();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Synchronize();
    }

    /// <summary>
    /// Bias values are exposed as explicit get_ and put_ method pairs rather than C# properties, so
    /// each accessor takes its own vtable slot in the written order. Each getter also takes a
    /// VALUE_TYPE argument ahead of its out value.
    /// </summary>
    [ComImport, Guid("3BD01B67-235C-4B0A-BE49-7C6E43103E85"), InterfaceType((short) 1), TypeLibType((short) 256)]
    public interface IRendarioHotstageController
    {
        /// <summary>
        /// The selector goes in first and the reading comes back through the out double.
        /// ComAliasName only records the type library alias and does not change marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void get_SampleBias([In, ComAliasName("xTInternal.VALUE_TYPE")] xTInternal.VALUE_TYPE lValueType, out double dSampleBias);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void put_SampleBias([In] double dSampleBias);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void get_ShieldBias([In, ComAliasName("xTInternal.VALUE_TYPE")] xTInternal.VALUE_TYPE lValueType, out double dShieldBias);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void put_ShieldBias([In] double dShieldBias);
        /// <summary>
        /// Limits come back as two out doubles, low then high. Nothing in this interface ties them
        /// to what put_SampleBias accepts, so any range check is left to the caller or the native
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetSampleBiasLimits(out double pdLowLimit, out double pdHighLimit);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetShieldBiasLimits(out double pdLowLimit, out double pdHighLimit);
    }

    /// <summary>
    /// Dispinterface whose notifications all share the signature (int nEventID, int nData), with
    /// PreserveSig set so no HRESULT translation is applied to these calls. DispIds run from 1 to
    /// 16 for the first sixteen callbacks and then jump to 1000 through 1003 for the four bias
    /// callbacks, so handlers must be bound by these exact ids rather than by position.
    /// </summary>
    [Guid("5A6BEA47-BE9C-4BD4-98CF-B19E98A51FA1"), TypeLibType((short) 4096), InterfaceType((short) 2), ComImport]
    public interface IRendarioHotstageControllerEvents
    {
        /// <summary>
        /// Within each group of three, the ids go actual, target, measured in steps of one; for
        /// example, the temperature callbacks use 1, 2 and 3, and the ramp callbacks use 4, 5 and
        /// 6.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void EvActualTempChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void EvTargetTempChanged(int nEventID, int nData);
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvMeasuredTempChanged(int nEventID, int nData);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvActualRampChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void EvTargetRampChanged(int nEventID, int nData);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvMeasuredRampChanged(int nEventID, int nData);
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvActualDeltaChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void EvTargetDeltaChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        void EvMeasuredDeltaChanged(int nEventID, int nData);
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvActualHumidityChanged(int nEventID, int nData);
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvTargetHumidityChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        void EvMeasuredHumidityChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        void EvStatusChanged(int nEventID, int nData);
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvActualConstantPowerChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        void EvTargetConstantPowerChanged(int nEventID, int nData);
        /// <summary>
        /// 0x10 is 16, continuing the sequence after 15 in hexadecimal notation.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvMeasuredConstantPowerChanged(int nEventID, int nData);
        /// <summary>
        /// The bias ids are grouped by role rather than by quantity: 1000 and 1001 (0x3e8, 0x3e9)
        /// are the actual sample and shield values, and 1002 and 1003 are the targets.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3e8)]
        void EvActualSampleBiasChanged(int nEventID, int nData);
        [DispId(0x3e9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvActualShieldBiasChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3ea)]
        void EvTargetSampleBiasChanged(int nEventID, int nData);
        [DispId(0x3eb), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvTargetShieldBiasChanged(int nEventID, int nData);
    }

    /// <summary>
    /// Vtable interface for proxy lookup. QueryProxy takes an interface id and a client id and
    /// returns an untyped IUnknown object, which the caller must cast to the interface that riid
    /// names. RegisterProxyFactory accepts another object typed as this same interface, and
    /// SupportsInterface answers for a given interface id.
    /// </summary>
    [ComImport, Guid("C8113D94-DBCC-4DF6-AB59-8A39AF3C5BDB"), TypeLibType((short) 256), InterfaceType((short) 1)]
    public interface IRendarioProxyFactory
    {
        /// <summary>
        /// A ref Guid marked [In] passes a pointer to the caller's GUID, matching a REFIID
        /// parameter, and nothing is copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryProxy([In] ref Guid riid, [In] int nClientID, [MarshalAs(UnmanagedType.IUnknown)] out object ppIInterface);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RegisterProxyFactory([In, MarshalAs(UnmanagedType.Interface)] xTInternal.IRendarioProxyFactory pIProxyFactory);
        /// <summary>
        /// Because PreserveSig is absent, the int return maps to the native method's final [out,
        /// retval] parameter and the runtime checks the real HRESULT, so a failure throws instead
        /// of returning a code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SupportsInterface([In] ref Guid riid);
    }

    /// <summary>
    /// Vtable interface holding target, actual, minimum, maximum and a controllable flag, with
    /// GetState and SetState moving all five together. GetNewValue reads a single double, SetResult
    /// sends an int, and RegisterChangeReceiver hands over an IChangeReceiver. IFloatParamOrbState
    /// below has the same shape without the actual value, but its Guid and vtable differ, so the
    /// two are not interchangeable.
    /// </summary>
    [Guid("EEAC8620-84B9-45FC-B30D-270C10009AB2"), ComImport, TypeLibType((short) 256), InterfaceType((short) 1)]
    public interface IFloatOrbState
    {
        /// <summary>
        /// Controllable is an int in both GetState and SetState, so a value read here can be
        /// written back unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetState(out double target, out double actual, out double Minimum, out double Maximum, out int Controllable);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetState([In] double target, [In] double actual, [In] double Minimum, [In] double Maximum, [In] int Controllable);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetNewValue(out double NewValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetResult([In] int result);
        /// <summary>
        /// MarshalAs Interface passes the receiver as a typed IChangeReceiver pointer rather than
        /// as IUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RegisterChangeReceiver([In, MarshalAs(UnmanagedType.Interface)] IChangeReceiver changeReceiver);
    }

    [ComImport, TypeLibType((short) 256), InterfaceType((short) 1), Guid("53ADE10B-7C5A-4D47-9EB6-C18DD5565BB0")]
    public interface IFloatParamOrbState
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetState(out double target, out double Minimum, out double Maximum, out int Controllable);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetState([In] double target, [In] double Minimum, [In] double Maximum, [In] int Controllable);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetNewValue(out double NewValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetResult([In] int result);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RegisterChangeReceiver([In, MarshalAs(UnmanagedType.Interface)] IChangeReceiver changeReceiver);
    }

    /// <summary>
    /// Single-method vtable interface; the state comes back through an out parameter, so its
    /// possible values are those of enHlfAlignmentControlerState.
    /// </summary>
    [ComImport, Guid("9DE2F1D7-3967-4209-9B65-7036F0861FDD"), InterfaceType((short) 1), TypeLibType((short) 256)]
    public interface IHlfAlignmentControllerState
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetState(out xTInternal.enHlfAlignmentControlerState State);
    }

    /// <summary>
    /// DefaultMember names the only method, and its DispId 0 is the standard DISPID_VALUE, so an
    /// IDispatch caller invoking the default member reaches OnHlfAlignmentControllerStateChanged.
    /// </summary>
    [TypeLibType((short) 4096), InterfaceType((short) 2), DefaultMember("OnHlfAlignmentControllerStateChanged"), ComImport, Guid("1A3900D9-4EDD-44E3-A484-9340DE032205")]
    public interface IHlfAlignmentControllerStateEvents
    {
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnHlfAlignmentControllerStateChanged(int nEventID, int nData);
    }

    /// <summary>
    /// Vtable interface over numbered procedures, where most methods take or return an int
    /// identifier. Select and GetSelectedProcedureId write and read the current choice.
    /// RegisterProcedure pairs an int id with a string marshaled as a BSTR.
    /// </summary>
    [TypeLibType((short) 256), Guid("8F5DE131-8AF9-11D4-A79F-00C04F9D47EF"), ComImport, InterfaceType((short) 1)]
    public interface IHlfAlignmentProcedure
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Select([In] int Nr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Abort();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Finish();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ReloadXML();
        /// <summary>
        /// The XML node comes back as a raw IUnknown object; this signature fixes no concrete type,
        /// so the caller must query for the interface it needs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetXML([In] int Nr, [MarshalAs(UnmanagedType.IUnknown)] out object pProcNode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetStepCount([In] int Nr, out int nCount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetSelectedProcedureId(out int nId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RegisterProcedure([In] int nId, [In, MarshalAs(UnmanagedType.BStr)] string bstrXMLFile);
    }

    /// <summary>
    /// Forward and Backward report an int flag, while Next and Previous report a step number, each
    /// through its out parameter. The four slots follow IUnknown's in the order written.
    /// </summary>
    [InterfaceType((short) 1), TypeLibType((short) 256), ComImport, Guid("8F5DE132-8AF9-11D4-A79F-00C04F9D47EF")]
    public interface IHlfAlignmentStep
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Forward(out int pfPossible);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Backward(out int pfPossible);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Next(out int pnStep);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Previous(out int pnStep);
    }

    /// <summary>
    /// Parameters here carry no marshaling attributes: the enums and bBeforeChange cross as 32-bit
    /// values and both doubles pass by value. EnableDegauss likewise takes an int rather than a
    /// bool.
    /// </summary>
    [InterfaceType((short) 1), ComImport, TypeLibType((short) 256), Guid("325799B8-1F5D-4257-9CD5-D9CFC99B9B23")]
    public interface IHlfDegauss
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void NotifyChange(xTInternal.enumRendarioCISetStyle Style, int bBeforeChange, xTInternal._tag_enumRendarioDegaussChangeValueType ChangedType, double dOldValue, double dNewValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EnableDegauss(int bEnable);
    }

    /// <summary>
    /// Both methods take two BSTR strings in the same order, type first and registry path second;
    /// swapping the arguments in a call still compiles but passes the wrong values.
    /// </summary>
    [InterfaceType((short) 1), ComImport, Guid("E968554D-A5E4-435D-AE62-39F7018D95FB"), TypeLibType((short) 256)]
    public interface IHlfMementoList
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Load_Registry([In, MarshalAs(UnmanagedType.BStr)] string sMementoType, [In, MarshalAs(UnmanagedType.BStr)] string sRegPath);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Save_Registry([In, MarshalAs(UnmanagedType.BStr)] string sMementoType, [In, MarshalAs(UnmanagedType.BStr)] string sRegPath);
    }

    /// <summary>
    /// Capture and Restore take and return nothing, so no state crosses this interface between the
    /// two calls.
    /// </summary>
    [InterfaceType((short) 1), Guid("0744DD18-7322-4558-B369-39D725B46B52"), TypeLibType((short) 256), ComImport]
    public interface IHlfMementoStore
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Capture();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Restore();
    }

    /// <summary>
    /// No InterfaceType is given, so the runtime treats the interface as dual, callable through
    /// IDispatch by DispId and through its vtable. TypeLibType 4160 combines the dispatchable
    /// (4096) and dual (64) flags. In vtable use, each property accessor takes its own slot in
    /// declaration order.
    /// </summary>
    [ComImport, Guid("A05488D6-478D-4EF8-9D74-86109871D8C8"), TypeLibType((short) 4160)]
    public interface IInsertableDeviceStateControl
    {
        /// <summary>
        /// DispId 0 makes Value the default member; the getter and setter both use it, and the
        /// setter argument is input only.
        /// </summary>
        [DispId(0)]
        xTInternal.enInsertableDeviceState Value { [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// Callers that omit CallType get enCallTypeSynchronous because the C# compiler inserts the
        /// declared default at each call site; changing the default here only affects code
        /// recompiled against it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void SetTargetValue([In] xTInternal.enInsertableDeviceState State, [In] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
        /// <summary>
        /// TargetValue has only a getter; a new target goes through SetTargetValue instead.
        /// </summary>
        [DispId(2)]
        xTInternal.enInsertableDeviceState TargetValue { [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(3)]
        bool IsControllable { [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// The return value is marshaled as a typed IInsertableDeviceStates interface pointer.
        /// </summary>
        [DispId(4)]
        xTInternal.IInsertableDeviceStates AvailableStates { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)] get; }
        /// <summary>
        /// IndexerName gives the indexer the metadata name IsStateAllowed, but C# callers write
        /// control[state]; the COM object answers the query through DispId 5.
        /// </summary>
        [IndexerName("IsStateAllowed"), DispId(5)]
        bool this[[In] xTInternal.enInsertableDeviceState State] { [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }

    /// <summary>
    /// Same DispId layout as the imaging-mode events above, typed with enInsertableDeviceState
    /// instead. Because the interface Guid differs, an object implementing one of the two is not
    /// accepted as the other.
    /// </summary>
    [Guid("74287962-BF45-4229-B830-80A6BAAB4CB5"), InterfaceType((short) 2), TypeLibType((short) 4096), ComImport]
    public interface IInsertableDeviceStateControlEvents
    {
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnValueChanged([In] xTInternal.enInsertableDeviceState State);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void OnTargetValueChanged([In] xTInternal.enInsertableDeviceState State);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        void OnFinished();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnControllableChanged([In] bool Value);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnAbortableChanged([In] bool Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void OnStateAllowedChanged([In] xTInternal.enInsertableDeviceState State);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void OnStateDisallowedChanged([In] xTInternal.enInsertableDeviceState State);
        /// <summary>
        /// As with the imaging-mode events, the error arrives as a raw HRESULT in an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void OnError([In, MarshalAs(UnmanagedType.Error)] int Error);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void _OnSynchronizedChanged([In] int Value);
    }
}
