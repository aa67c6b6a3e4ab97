/*
 * Declares managed bindings for a set of COM interfaces so .NET code can call native objects
 * through runtime-callable wrappers. Every interface member is marked InternalCall with Runtime
 * code, so none has a managed body: the CLR forwards each call to the COM object and turns a
 * failing HRESULT into an exception unless PreserveSig is set. Dual interfaces are bound by vtable
 * slot, so their members must stay in the native declaration order. IDispatch-only event
 * interfaces are bound by DispId instead. Object parameters marked Struct travel as VARIANTs and
 * BStr strings as BSTRs.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace xTInternal
{
    /// <summary>
    /// The Guid must equal the native interface ID, because the wrapper gets this interface by
    /// QueryInterface with it; a different value makes a cast to this type throw
    /// InvalidCastException. TypeLibType(256) is the numeric form of
    /// TypeLibTypeFlags.FOleAutomation, the flag written by name on IBhvProbeCurrentCalculator.
    /// </summary>
    [ComImport]
    [Guid("DD6B4EB3-8131-4CD7-BD05-AFD4F64BC6D0")]
    [TypeLibType(256)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBhvOpticsSynchronousEventPublisher
    {
        /// <summary>
        /// Registers a subscriber for one event source number; RegisterEvent and UnregisterEvent
        /// then name that nEventSource with an event type, and SyncEvent on the subscriber takes
        /// the same pair of arguments. The subscriber is passed as a COM interface pointer, so a
        /// managed implementation reaches native code through a COM-callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void RegisterEventSourceJakSvina([In][MarshalAs(UnmanagedType.Interface)] IBhvOpticsSynchronousEventSubscriber pISubscriber, [In] int nEventSource);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void RegisterEvent([In] int nEventSource, [In] enBhvOpticsEventType eType);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void UnregisterEvent([In] int nEventSource, [In] enBhvOpticsEventType eType);
    }

    [ComImport]
    [Guid("E61FFBCA-2758-4003-9E5F-F710DFFF3B8E")]
    [TypeLibType(256)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBhvOpticsSynchronousEventSubscriber
    {
        /// <summary>
        /// Data arrives as a VARIANT converted to object, so its runtime type (boxed number,
        /// string, array or COM object) depends on what the caller stored in it; test the type
        /// before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SyncEvent([In] int nEventSource, [In] enBhvOpticsEventType eType, [In][MarshalAs(UnmanagedType.Struct)] object Data);
    }

    [ComImport]
    [Guid("6BE78A59-86BA-463E-9D02-1116C745D7E1")]
    [TypeLibType(256)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBhvOverridableBool
    {
        /// <summary>
        /// Value is a plain 4-byte int rather than a bool, and FinishOverride takes no argument, so
        /// which value applies afterwards is decided inside the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void StartOverride([In] int Value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void FinishOverride();
    }

    [ComImport]
    [Guid("98FAF1A2-CB16-48DA-92A7-841D28B9C052")]
    [TypeLibType(256)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBhvPatternEngineInterlacedSPI
    {
        /// <summary>
        /// Each Sync* member is a separate vtable slot taken in declaration order; inserting or
        /// reordering a member shifts every later slot, and calls then land on the wrong native
        /// method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SyncPatterningState([In] xTInstrument.enPatterningState State);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SyncPausePatterning();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SyncResetPatterning();
        /// <summary>
        /// SafeArrayOfDataSources is typed object and marshaled as a VARIANT; a managed array
        /// passed here becomes a SAFEARRAY inside that VARIANT, and only the native side checks
        /// what element type it holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SyncStartPatterning([In][MarshalAs(UnmanagedType.Struct)] object SafeArrayOfDataSources);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SyncResumePatterning();
        /// <summary>
        /// The result comes back through an out int rather than a return value; a failing HRESULT
        /// throws before the caller can read Starting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void IsPatterningStarting(out int Starting);
    }

    [ComImport]
    [Guid("F89F4B70-1B75-4663-9977-D9A910B30CEC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IBhvPatternEngineInternalEvents
    {
        /// <summary>
        /// Calls on this dispinterface arrive through IDispatch::Invoke, so DispId 100 is what
        /// links the callback to this method; its name and position play no part in dispatch.
        /// </summary>
        [DispId(100)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMillingStarted();
    }

    [ComImport]
    [Guid("10F4BD2A-572A-4E09-B39F-74F602A86348")]
    [TypeLibType(256)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBhvPatternEngineRtm
    {
        /// <summary>
        /// StartWithRtm and ResumeWithRtm take the same VARIANT-wrapped array shape as
        /// SyncStartPatterning.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void StartWithRtm([In][MarshalAs(UnmanagedType.Struct)] object SafeArrayOfRtmDataSources);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ResumeWithRtm([In][MarshalAs(UnmanagedType.Struct)] object SafeArrayOfRtmDataSources);
    }

    [ComImport]
    [Guid("58A2243C-569F-4339-97DE-1D08F9DA8DC9")]
    [TypeLibType(256)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBhvPatternFactory
    {
        /// <summary>
        /// Item has only a getter, which returns a COM interface pointer wrapped as
        /// xTInstrument.PatternFactory; each read is a call into the native object.
        /// </summary>
        [DispId(1)]
        xTInstrument.PatternFactory Item
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// With no InterfaceType given, the CLR treats this interface as dual; TypeLibType(4288)
    /// combines FDispatchable, FNonExtensible and FDual (0x1000 + 0x80 + 0x40). DefaultMember
    /// points at Value, whose DispId 0 makes it the default member for late-bound callers.
    /// </summary>
    [ComImport]
    [Guid("1CCF4256-3378-4044-8673-9AD9D5D405AA")]
    [TypeLibType(4288)]
    [DefaultMember("Value")]
    public interface IBhvPatternParameter
    {
        [DispId(0)]
        object Value
        {
            // The getter and setter share DispId 0 and differ only by property-get versus
            // property-put; the setter accepts any object the marshaler can turn into a VARIANT,
            // so any type or range check happens on the native side.
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Name, Mimimum, Maximum and Granularity have getters only, so managed code cannot assign
        /// them; the three limits return object, so their boxed type follows whatever VARIANT type
        /// the native side returns.
        /// </summary>
        [DispId(1610743810)]
        string Name
        {
            [DispId(1610743810)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610743811)]
        object Mimimum
        {
            [DispId(1610743811)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        [DispId(1610743812)]
        object Maximum
        {
            [DispId(1610743812)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        [DispId(1610743813)]
        object Granularity
        {
            [DispId(1610743813)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
    }

    [ComImport]
    [Guid("F997D07E-3F55-46F4-A0C1-94DBA7B203C6")]
    [TypeLibType(4288)]
    public interface IBhvPatternParameters : IEnumerable
    {
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM; the custom marshaler wraps the returned IEnumVARIANT in a
        /// managed IEnumerator, which lets foreach walk the collection, with each element typed as
        /// object. The new modifier hides IEnumerable.GetEnumerator with this COM-bound version.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// StartTransaction and CommitTransaction carry explicit DispIds, so late-bound callers
        /// reach them by those IDs, while early-bound calls use their vtable slots after
        /// GetEnumerator.
        /// </summary>
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void StartTransaction();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743811)]
        void CommitTransaction();
    }

    /// <summary>
    /// DefaultMember names OnPatternParametersChanged, whose DispId 0 makes it the member a default
    /// invoke on this event interface reaches.
    /// </summary>
    [ComImport]
    [DefaultMember("OnPatternParametersChanged")]
    [Guid("5B9600DB-F8D2-4CED-B75E-BDB2A8AC7AD9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IBhvPatternParametersEvents
    {
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnPatternParametersChanged();
    }

    /// <summary>
    /// Handler type with no parameters, matching OnPatternParametersChanged; ComVisible(false)
    /// keeps the delegate out of what is exposed to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBhvPatternParametersEvents_OnPatternParametersChangedEventHandler();

    [ComImport]
    [Guid("13EFF84B-08C9-46D4-90C4-F8AA6669121F")]
    [TypeLibType(256)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBhvPatterningCachedSupport
    {
        /// <summary>
        /// Both switches take no argument and return nothing, so the caching state is held only
        /// inside the native object and no call here reports it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SwitchCachingOn();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SwitchCachingOff();
    }

    [ComImport]
    [Guid("43A6EAD1-9EDC-4841-9D54-8D471BD85288")]
    [TypeLibType(256)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBhvPlasmaSourceLifeTime
    {
        /// <summary>
        /// ResetAllLifeTimes takes no argument and returns nothing; the counters are read back only
        /// through the getters that follow.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ResetAllLifeTimes();

        /// <summary>
        /// The date comes back as a BSTR converted to a managed string, so its text format is
        /// whatever the native object builds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLastResetDate();

        /// <summary>
        /// Each getter's return value maps to the [out, retval] of an HRESULT method, so a failure
        /// throws COMException instead of returning a value; seconds come back as int, while the
        /// watt-second and amp-second totals come back as double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int GetPlasmaActiveSeconds();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        double GetPlasmaActiveWattSeconds();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        double GetEmissionAmpSeconds();
    }

    [ComImport]
    [Guid("8C1CB712-F8A0-4F4E-B414-F49A93458763")]
    [TypeLibType(256)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBhvPositioningProvider
    {
        /// <summary>
        /// GetInterface returns a raw IUnknown as object; casting it to a ComImport interface makes
        /// the runtime call QueryInterface, and the cast throws InvalidCastException if that
        /// interface is not supported.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetInterface();

        /// <summary>
        /// Lock and Unlock take no arguments and return nothing, so any lock state is kept inside
        /// the native object rather than in a managed handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Lock();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Unlock();
    }

    [ComImport]
    [Guid("F086238F-410E-44F6-B592-68F2D1C274D7")]
    [TypeLibType(256)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBhvPresetGainDistribution
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void CalculateNewFiltersSettings();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ResetFilters();

        /// <summary>
        /// All nine values are [Out] parameters written by the native call, and none of the
        /// caller's prior values are read; after a thrown COMException, do not use them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetActualFilterParameters([Out] out int index, [Out] out double maxDwellTime, [Out] out double BW, [Out] out double maxAnalogGainReduction, [Out] out double minAnalogGain, [Out] out double maxAnalogGain, [Out] out double maxPiaGain, [Out] out double totalGain, [Out] out double gainRationD_A);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        double GetAnalogGain();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        double GetDigitalGain();
    }

    [ComImport]
    [Guid("79C33203-B292-4C95-A5D4-4A022C810125")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBhvProbeCurrentCalculator
    {
        /// <summary>
        /// Has the same inputs as IBhvProbeCurrentPredictor.GetExpectedProbeCurrent plus an int
        /// FegSourceMode, and all arguments are passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        double GetExpectedProbeCurrent([In] double HV, [In] double Spot, [In] double ApertureDiameter, [In] int FegSourceMode);
    }

    [ComImport]
    [Guid("9F320F7D-0817-4092-8FE2-ADFF77B5A383")]
    [TypeLibType(256)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBhvProbeCurrentPredictor
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        double GetExpectedProbeCurrent([In] double HV, [In] double Spot, [In] double ApertureDiameter);

        /// <summary>
        /// The three methods differ in how the beam is described: an aperture diameter as double,
        /// an aperture index as int, or a single beam-current index that takes the place of both
        /// spot and aperture.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        double GetExpectedProbeCurrentByIndex([In] double HV, [In] double Spot, [In] int ApertureIndex);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        double GetExpectedProbeCurrentByBCIndex([In] double HV, [In] int BeamCurrentIndex);
    }

    /// <summary>
    /// TypeLibType(4352) is FDispatchable plus FOleAutomation (0x1000 + 0x100); with no
    /// InterfaceType attribute the CLR treats it as dual, so OnValueChanged is bound by vtable slot
    /// and has no explicit DispId.
    /// </summary>
    [ComImport]
    [Guid("AEDD359A-3B19-459D-A70F-5193BB326054")]
    [TypeLibType(4352)]
    public interface IBhvProbeCurrentPredictorEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnValueChanged([In] int NewValue);
    }

    /// <summary>
    /// COM interop does not lay out inherited members for imported interfaces, so the seven
    /// IBhvRetractableDevice methods are declared again here in the same order, ahead of
    /// GetConnected; dropping or reordering them would shift GetConnected into the wrong vtable
    /// slot.
    /// </summary>
    [ComImport]
    [Guid("C292208E-53B6-4988-9774-A2E9DBAD9763")]
    [TypeLibType(256)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBhvRetractableDetector : IBhvRetractableDevice
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetState(out enBhvRetractableDeviceState State);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Insert();

        /// <summary>
        /// A bool without MarshalAs uses the COM interop default, VARIANT_BOOL, whereas several
        /// other members in this namespace pass yes/no results as int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void InsertAllowed(out bool Allowed);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Retract();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void RetractAllowed(out bool Allowed);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetStageAtInsertPosition(out bool stageAtInsertPosition);

        /// <summary>
        /// messageType selects which message the native object writes into psMessage, which comes
        /// back as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetPreInsertMessage([In] enBhvPreInsertMessage messageType, [Out][MarshalAs(UnmanagedType.BStr)] out string psMessage);

        /// <summary>
        /// GetConnected returns the enum through [out, retval], so a failure throws instead of
        /// producing a default enum value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        xTInstrument.enDetectorType GetConnected();
    }

    [ComImport]
    [Guid("49D7077B-317B-4197-BEC2-602D13042D3B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IBhvRetractableDetectorEvents
    {
        /// <summary>
        /// PreserveSig keeps the wrapper from mapping an HRESULT to an exception for this callback;
        /// DispId 10 is what Invoke matches, so it must equal the native entry.
        /// </summary>
        [PreserveSig]
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnConnectedChanged(int nEventID, int nData);
    }

    [ComImport]
    [Guid("FF92012E-33CE-4249-A544-C63386E67E2D")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBhvRetractableDevice
    {
        /// <summary>
        /// These seven slots set the layout that IBhvRetractableDetector repeats; any change to
        /// their order here needs the same change there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetState(out enBhvRetractableDeviceState State);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Insert();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void InsertAllowed([Out] out bool Allowed);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Retract();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void RetractAllowed([Out] out bool Allowed);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetStageAtInsertPosition(out bool stageAtInsertPosition);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetPreInsertMessage([In] enBhvPreInsertMessage messageType, [Out][MarshalAs(UnmanagedType.BStr)] out string psMessage);
    }

    [ComImport]
    [Guid("939D7698-67E9-42F7-824E-83BE8D4AA32B")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IBhvRetractableDeviceEvents
    {
        /// <summary>
        /// The four callbacks share one (nEventID, nData) shape and are told apart only by DispIds
        /// 1 to 4; the event source decides what the int payload means.
        /// </summary>
        [PreserveSig]
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnStateChanged(int nEventID, int nData);

        [PreserveSig]
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnInsertAllowedChanged(int nEventID, int nData);

        [DispId(3)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnRetracttAllowedChanged(int nEventID, int nData);

        [PreserveSig]
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnStageAtInsertPositionChanged(int nEventID, int nData);
    }

    [ComImport]
    [Guid("F7F28429-FFB9-47F8-B043-9764ACD99EB7")]
    [TypeLibType(256)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBhvRetractableDevicesArbiter
    {
        /// <summary>
        /// deviceId is the key in every arbiter call; RegisterDevice pairs it with the device
        /// passed as a raw IUnknown, so any COM object can be registered.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void RegisterDevice([In][MarshalAs(UnmanagedType.BStr)] string deviceId, [In][MarshalAs(UnmanagedType.IUnknown)] object devicePtr);

        /// <summary>
        /// ready comes back as an int, and the conflicting devices come back as one BSTR, so the
        /// caller receives a flat string rather than a list, with any separator chosen by the
        /// native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetConflictingDevices([In][MarshalAs(UnmanagedType.BStr)] string deviceId, [Out] out int ready, [Out][MarshalAs(UnmanagedType.BStr)] out string conflictingDevices);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetConflictingDevicesHint([In][MarshalAs(UnmanagedType.BStr)] string deviceId, [Out] out int ready, [Out][MarshalAs(UnmanagedType.BStr)] out string conflictingDevicesHint);

        /// <summary>
        /// Lock also reports conflicting devices through a BSTR out parameter, while Unlock takes
        /// only the deviceId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Lock([In][MarshalAs(UnmanagedType.BStr)] string deviceId, [Out][MarshalAs(UnmanagedType.BStr)] out string conflictingDevices);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Unlock([In][MarshalAs(UnmanagedType.BStr)] string deviceId);

        /// <summary>
        /// The devices that stayed inserted are reported as a single BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void RetractAllDevices([Out][MarshalAs(UnmanagedType.BStr)] out string notRetractedDevices);
    }

    [ComImport]
    [Guid("33AB6020-F83D-4BC6-ADA2-AEEC0929E1D5")]
    [TypeLibType(256)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBhvRetractableDevicesArbiterDiagnostic
    {
        /// <summary>
        /// Counts and name lookups are separate calls, each crossing the COM boundary; the index
        /// arguments are plain ints with no range check on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int GetRegionCount();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRegionName([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int GetDeviceCount();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDeviceName([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDevicesRegisteredInRegion([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDevicesInsertedInRegion([In] int index);
    }

    [ComImport]
    [Guid("D56F6855-AB44-4116-A3A5-ECFC2BCA93F2")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IBhvRetractableDevicesArbiterEvents
    {
        /// <summary>
        /// Uses the same event shape and DispId 1 as IBhvRetractableDeviceEvents.OnStateChanged,
        /// but it is a distinct interface with its own Guid, so implementing one does not implement
        /// the other.
        /// </summary>
        [PreserveSig]
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnStateChanged(int nEventID, int nData);
    }

    [ComImport]
    [TypeLibType(256)]
    [Guid("AB921149-DDC7-429C-96B6-47BDD0104443")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBhvRetractableStem3Alignment
    {
        /// <summary>
        /// r is read through an out double and written as an in double; the stored value lives in
        /// the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void LoadInsertPosition([Out] out double r);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void StoreInsertPosition([In] double r);
    }

    [ComImport]
    [Guid("B62D2D61-6CF1-482D-928F-0B951A6EFACD")]
    [TypeLibType(256)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBhvSFWAwareDwellLimits
    {
        /// <summary>
        /// The minimum dwell time comes back through an out double rather than a return value, and
        /// a failing call throws before it is assigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetDwellTimeLimitMinimum([Out] out double MinDwellTime);
    }
}
