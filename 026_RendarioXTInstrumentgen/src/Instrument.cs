/*
 * Declares managed wrappers for COM classes and three enums. Each class is a ComImport shell whose
 * extern methods have no managed body: the runtime forwards every call through the COM interface
 * the method belongs to. Strings cross as BSTRs and objects as IUnknown or interface pointers.
 * Creating one of these classes with new asks COM for the class whose CLSID is in its Guid
 * attribute, so that value must match the registered class. The parameter classes share one set of
 * access, name and type queries. The two object-model classes share a set of lookup members, and
 * the proxy adds connection, enumeration and indexing members.
 */
namespace Rendario.XT.Instrument.gen {

    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using xTInstrument;
    
    
    /// <summary>
    /// With ClassInterfaceType.None no class interface is produced, so callers reach the object
    /// only through the interfaces it lists. ComSourceInterfaces names the event interface as an
    /// assembly-qualified string, with the trailing double null ending the list. Implementing
    /// IControlItemFloatEvents_Event lets .NET code subscribe to those COM events as ordinary
    /// events. DefaultMember marks Value as the default member for late-bound access.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("FA91FE5E-14EF-4F29-A4E3-2537382B5DFD")]
    [ComSourceInterfaces("Rendario.XT.Common.gen.IControlItemFloatEvents, Rendario.XT.Common.gen, Version=32.0.0.13233, Culture=neutral, PublicKeyToken=null\0\0")]
    [DefaultMember("Value")]
    public class NoDegaussControlItemFloatClass : INoDegaussControlItemFloat, NoDegaussControlItemFloat, IControlItemFloatEvents_Event {
        
        /// <summary>
        /// The second argument is optional. Left out, it passes default(enCallType), the enum's
        /// zero value, so SetTargetValue(2.5) sends 2.5 with that zero call type. DispId 3 is the
        /// identifier used when the object is called through IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void SetTargetValue([In()] double Value, [In()] Rendario.XT.Common.gen.enCallType enCallType = default(Rendario.XT.Common.gen.enCallType));
        
        /// <summary>
        /// Both bounds come back through out parameters written by the COM object. The managed side
        /// does not check that Minimum is at most Maximum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void GetLogicalLimits(out double Minimum, out double Maximum);
        
        /// <summary>
        /// This method is separate from GetLogicalLimits, with DispId 7 rather than 6, so a caller
        /// that needs both ranges makes two calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void GetPhysicalLimits(out double Minimum, out double Maximum);
        
        /// <summary>
        /// It has the same signature and optional call type as SetTargetValue but dispatch id 100.
        /// Which method is called selects the entry on the COM object; the arguments do not.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(100)]
        public virtual extern void SetTargetValueNoDegauss([In()] double Value, [In()] Rendario.XT.Common.gen.enCallType enCallType = default(Rendario.XT.Common.gen.enCallType));
    }
    
    /// <summary>
    /// This class carries no TypeLibType flag and lists no event source, so .NET code cannot
    /// subscribe to events through it.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("2944CDBA-C886-4817-B5E8-5B314D2730F8")]
    public class NormalizationClass : INormalization, Normalization {
        
        /// <summary>
        /// No DispId is given, so the call is bound through the INormalization vtable. The
        /// enNormalizationID argument is passed in as is and is not checked on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Normalize([In()] enNormalizationID Type);
    }
    
    /// <summary>
    /// FCanCreate marks the class as creatable by clients. It implements the shared
    /// IRendarioObjectmodelObject lookup interface from the common library alongside its own
    /// ObjectmodelServiceObject interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("17386A3D-A423-4CF0-8A83-51964BE4C34C")]
    [ComImport()]
    public class ObjectmodelServiceObjectClass : Rendario.XT.Common.gen.IRendarioObjectmodelObject, ObjectmodelServiceObject {
        
        /// <summary>
        /// The name goes out as a BSTR, and the result comes back as an IUnknown wrapped in a
        /// runtime-callable wrapper, so callers cast it to the interface they need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetObject([In()] [MarshalAs(UnmanagedType.BStr)] string strObjectName);
        
        /// <summary>
        /// This works like GetObject but also sends a GUID. riid is passed by reference because the
        /// COM signature takes a pointer to a GUID. The result is still typed as IUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetObjectQI([In()] [MarshalAs(UnmanagedType.BStr)] string strObjectName, [In()] ref System.Guid riid);

        /// <summary>
        /// This SpecialName accessor returns the child collection as a typed interface pointer
        /// rather than a bare IUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Rendario.XT.Common.gen.RendarioCollection get_Objects();
        
        /// <summary>
        /// The name is returned as a BSTR and converted to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();
        
        /// <summary>
        /// The result is a System.Guid returned by value, so unlike the string getters it needs no
        /// BSTR conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern System.Guid get_InterfaceUUID();
        
        /// <summary>
        /// Together with get_InterfaceUUID, this describes the interface by name as well as by
        /// GUID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_InterfaceName();
        
        /// <summary>
        /// The description is returned as a BSTR, the same as the name getters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Description();
    }
    
    /// <summary>
    /// It has the same lookup and descriptor members as ObjectmodelServiceObjectClass, then adds
    /// Connect, Disconnect, TryGetObject and the IRendarioObjectmodelObject2 members. That is why
    /// it implements four interfaces.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("0DAA81A9-5956-48B8-9F6C-75727BFBDB91")]
    [ComImport()]
    public class ObjectmodelServiceObjectProxyClass : Rendario.XT.Common.gen.IRendarioObjectmodelObject, ObjectmodelServiceObjectProxy, IObjectmodelServiceObjectProxy, Rendario.XT.Common.gen.IRendarioObjectmodelObject2 {
        
        /// <summary>
        /// This is the public lookup used through IRendarioObjectmodelObject. It returns IUnknown
        /// that callers cast themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetObject([In()] [MarshalAs(UnmanagedType.BStr)] string strObjectName);
        
        /// <summary>
        /// It takes the name as a BSTR and the GUID by reference, as in the non-proxy class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetObjectQI([In()] [MarshalAs(UnmanagedType.BStr)] string strObjectName, [In()] ref System.Guid riid);

        /// <summary>
        /// This returns the child collection as an interface pointer, matching the non-proxy class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Rendario.XT.Common.gen.RendarioCollection get_Objects();
        
        /// <summary>
        /// This getter serves IRendarioObjectmodelObject. The Name property below serves the second
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();
        
        /// <summary>
        /// The interface GUID is returned by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern System.Guid get_InterfaceUUID();
        
        /// <summary>
        /// The interface name is returned as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_InterfaceName();
        
        /// <summary>
        /// The description is returned as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Description();
        
        /// <summary>
        /// Machine is sent as a BSTR. The class keeps no managed fields, so any connection state is
        /// held by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Connect([In()] [MarshalAs(UnmanagedType.BStr)] string Machine);
        
        /// <summary>
        /// Disconnect takes no arguments. Nothing in this class ties it to an earlier Connect, so
        /// pairing the two calls is left to the caller and the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect();
        
        /// <summary>
        /// This reports the lookup result as a bool and hands the found object back through
        /// ppObject as IUnknown. Callers can then branch on the result instead of inspecting a
        /// returned object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool TryGetObject([In()] [MarshalAs(UnmanagedType.BStr)] string strObjectName, [MarshalAs(UnmanagedType.IUnknown)] out object ppObject);
        
        /// <summary>
        /// This explicit implementation serves callers holding IRendarioObjectmodelObject2 and goes
        /// to that interface's vtable slot, which is separate from the public GetObject above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        extern object Rendario.XT.Common.gen.IRendarioObjectmodelObject2.GetObject([In()] [MarshalAs(UnmanagedType.BStr)] string strObjectName);

        /// <summary>
        /// Name is exposed only through IRendarioObjectmodelObject2 as a property. For the other
        /// interface it is exposed as get_Name.
        /// </summary>
        extern string Rendario.XT.Common.gen.IRendarioObjectmodelObject2.Name {
            // The interop attributes sit on the getter, so the name arrives as a BSTR converted to
            // a managed string, the same as get_Name.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The custom marshaler turns the enumerator the COM object returns into a managed
        /// IEnumerator. That is what lets foreach walk this object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// This returns the child at nIndex as IRendarioObjectmodelObject2. There is no bounds
        /// check here, so an out-of-range index is handled by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Rendario.XT.Common.gen.IRendarioObjectmodelObject2 get_Item([In()] int nIndex);
    }

    /// <summary>
    /// The values run from 0 to 7 in declaration order. An unset field reads as
    /// enOnOffSwitchState_None, not Unknown.
    /// </summary>
    public enum OnOffSwitchState {
        
        enOnOffSwitchState_None = 0,
        
        enOnOffSwitchState_Unknown = 1,
        
        enOnOffSwitchState_Off = 2,
        
        /// <summary>
        /// The two transition states sit between Off and On by value. A range test such as state
        /// &gt;= Off also matches Error and Offline, so compare against specific members.
        /// </summary>
        enOnOffSwitchState_SwitchingOn = 3,
        
        enOnOffSwitchState_On = 4,
        
        enOnOffSwitchState_SwitchingOff = 5,
        
        /// <summary>
        /// Error and Offline come after the switching states, so they are not part of the Off to
        /// SwitchingOff run.
        /// </summary>
        enOnOffSwitchState_Error = 6,
        
        enOnOffSwitchState_Offline = 7,
    }

    /// <summary>
    /// Success is 0, and every error is a distinct negative value from -1 to -13. A caller can test
    /// result &lt; 0 for failure, then compare with a member for the cause, for example -13 is
    /// E_NOT_FREE_LOADER.
    /// </summary>
    public enum PLAError {
        
        E_OK = 0,
        
        E_ATTACH = -1,
        
        E_DETACH = -2,
        
        E_CONFLICT = -3,
        
        /// <summary>
        /// The ALREADY codes are kept apart from E_ATTACH and E_DETACH, so a repeated request can
        /// be told from a failed one.
        /// </summary>
        E_ALREADY_ATTACHED = -4,
        
        E_ALREADY_DETACHED = -5,
        
        E_INVALID_PLA_TYPE = -6,
        
        E_ACCESSORY_NOT_LOADED = -7,
        
        E_INVALID_HOLDER = -8,
        
        E_HOLDER_LOADED = -9,
        
        E_HOLDER_UNLOADED = -10,
        
        /// <summary>
        /// The two manual-mode codes differ: -11 and -12 are separate members, so code must match
        /// each one.
        /// </summary>
        E_MANUAL_MODE = -11,
        
        E_MANUAL_MODE_NOT_ALLOWED = -12,
        
        E_NOT_FREE_LOADER = -13,
    }
    
    /// <summary>
    /// Numbering starts at 1, so default(PLAEvents), which is 0, matches no named member.
    /// </summary>
    public enum PLAEvents {
        
        event_OnPoletipAccessoryStateChanged = 1,
        
        event_OnPoletipAccessoryStatusChanged = 2,
    }

    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("D156494A-7BC5-4B04-B51B-2B92418E0323")]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IParameterAreaCalculationEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class ParameterAreaCalculationClass : IParameterAreaCalculation, ParameterAreaCalculation, IParameterAreaCalculationEvents_Event, Rendario.XT.Common.gen.IParameter {
        
        /// <summary>
        /// Each parameter class from here on exposes the same three IParameter queries through
        /// vtable calls, with no DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Rendario.XT.Common.gen.enAccessType GetAccess();
        
        /// <summary>
        /// The parameter name is returned as a BSTR converted to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();
        
        /// <summary>
        /// Declared without new, this GetType hides object.GetType. On a reference typed as this
        /// class it returns enParameterType, but through an object reference it still returns
        /// System.Type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Rendario.XT.Common.gen.enParameterType GetType();
    }

    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("C07E18FD-3A3B-4498-88BE-3EAE6FA41E7D")]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IParameterAxesMask2Events\0\0")]
    public partial class ParameterAxesMask2Class : IParameterAxesMask2, ParameterAxesMask2, IParameterAxesMask2Events_Event {
        
        /// <summary>
        /// These four dispatch ids are consecutive, rising by one in declaration order from
        /// 1610743808 to 1610743811. This class has no FCanCreate flag and does not implement
        /// IParameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        public virtual extern int GetValue();

        /// <summary>
        /// SetValue takes the whole value as one int. The shown code applies no range check before
        /// the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        public virtual extern void SetValue([In()] int Value);

        /// <summary>
        /// GetMask returns an int separate from GetValue. The shown code does not relate the two.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        public virtual extern int GetMask();

        /// <summary>
        /// GetAxesValue answers for one axis at a time as a bool, while GetValue and GetMask return
        /// whole ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        public virtual extern bool GetAxesValue([In()] enAxisMaskType Axis);
    }

    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("0719B5A4-A5DA-4222-85FB-75CE70E9FC1F")]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IParameterCircularScanDirectionEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class ParameterCircularScanDirectionClass : IParameterCircularScanDirection, ParameterCircularScanDirection, IParameterCircularScanDirectionEvents_Event, Rendario.XT.Common.gen.IParameter {
        
        /// <summary>
        /// This class has the same three queries as ParameterAreaCalculationClass; only the CLSID
        /// and the event interface differ.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Rendario.XT.Common.gen.enAccessType GetAccess();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();
        
        /// <summary>
        /// As in the classes above, this hides object.GetType when called on a reference typed as
        /// this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Rendario.XT.Common.gen.enParameterType GetType();
    }

    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("5F90EC60-2E7B-4670-90BD-E81151DF1036")]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IParameterCircularScanTypeEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class ParameterCircularScanTypeClass : IParameterCircularScanType, ParameterCircularScanType, IParameterCircularScanTypeEvents_Event, Rendario.XT.Common.gen.IParameter {
        
        /// <summary>
        /// The circular scan type parameter uses the same IParameter query set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Rendario.XT.Common.gen.enAccessType GetAccess();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();
        
        /// <summary>
        /// GetType here returns enParameterType, not System.Type, on a class-typed reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Rendario.XT.Common.gen.enParameterType GetType();
    }

    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("61878F79-C76B-429F-A06E-59E025462AC8")]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IParameterDBBeamTypeEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class ParameterDBBeamTypeClass : IParameterDBBeamType, ParameterDBBeamType, IParameterDBBeamTypeEvents_Event, Rendario.XT.Common.gen.IParameter {
        
        /// <summary>
        /// The beam type parameter keeps the shared GetAccess, GetName and GetType set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Rendario.XT.Common.gen.enAccessType GetAccess();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Rendario.XT.Common.gen.enParameterType GetType();
    }

    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("EC0CB32B-6433-45A0-926B-823A6F87C06B")]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IParameterEndpointAlgorithmTypeEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class ParameterEndpointAlgorithmTypeClass : IParameterEndpointAlgorithmType, ParameterEndpointAlgorithmType, IParameterEndpointAlgorithmTypeEvents_Event, Rendario.XT.Common.gen.IParameter {
        
        /// <summary>
        /// The endpoint algorithm parameter uses the same access, name and type queries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Rendario.XT.Common.gen.enAccessType GetAccess();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Rendario.XT.Common.gen.enParameterType GetType();
    }

    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("5E57ADB7-0B98-41F7-BA4B-FDDA3021B7E2")]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IParameterEndpointSignalTypeEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class ParameterEndpointSignalTypeClass : IParameterEndpointSignalType, ParameterEndpointSignalType, IParameterEndpointSignalTypeEvents_Event, Rendario.XT.Common.gen.IParameter {
        
        /// <summary>
        /// The endpoint signal type parameter uses the same shared query set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Rendario.XT.Common.gen.enAccessType GetAccess();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Rendario.XT.Common.gen.enParameterType GetType();
    }

    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("6C2057B8-1F0C-4D17-A113-8223D3BC6A71")]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IParameterEndpointTypeEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class ParameterEndpointTypeClass : IParameterEndpointType, ParameterEndpointType, IParameterEndpointTypeEvents_Event, Rendario.XT.Common.gen.IParameter {
        
        /// <summary>
        /// The endpoint type parameter is declared the same way and has its own event interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Rendario.XT.Common.gen.enAccessType GetAccess();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Rendario.XT.Common.gen.enParameterType GetType();
    }

    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A9D0167E-209D-4C9D-B16B-A631E1E3D695")]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IParameterFillStyleEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class ParameterFillStyleClass : IParameterFillStyle, ParameterFillStyle, IParameterFillStyleEvents_Event, Rendario.XT.Common.gen.IParameter {
        
        /// <summary>
        /// The fill style parameter uses the same three IParameter queries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Rendario.XT.Common.gen.enAccessType GetAccess();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Rendario.XT.Common.gen.enParameterType GetType();
    }

    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("390FAFB5-3C0A-4557-8384-220254E86FA5")]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IParameterMillModeEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class ParameterMillModeClass : IParameterMillMode, ParameterMillMode, IParameterMillModeEvents_Event, Rendario.XT.Common.gen.IParameter {
        
        /// <summary>
        /// The mill mode parameter keeps the shared query set and is creatable through FCanCreate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Rendario.XT.Common.gen.enAccessType GetAccess();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Rendario.XT.Common.gen.enParameterType GetType();
    }

    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("9B11041B-B310-41B9-B131-9A10F03785E5")]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IParameterPolygonScanTypeEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class ParameterPolygonScanTypeClass : IParameterPolygonScanType, ParameterPolygonScanType, IParameterPolygonScanTypeEvents_Event, Rendario.XT.Common.gen.IParameter {
        
        /// <summary>
        /// The polygon scan type parameter uses the same access, name and type queries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Rendario.XT.Common.gen.enAccessType GetAccess();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Rendario.XT.Common.gen.enParameterType GetType();
    }

    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("9F44E25E-BAF1-400C-8DD7-124C3FDC5205")]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IParameterRCSScanMethodEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class ParameterRCSScanMethodClass : IParameterRCSScanMethod, ParameterRCSScanMethod, IParameterRCSScanMethodEvents_Event, Rendario.XT.Common.gen.IParameter {
        
        /// <summary>
        /// The RCS scan method parameter uses the same query set. The name is used as it stands.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Rendario.XT.Common.gen.enAccessType GetAccess();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Rendario.XT.Common.gen.enParameterType GetType();
    }

    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("B478BDA7-B051-4379-9500-F68AE9F2F492")]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IParameterRectangularScanDirectionEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class ParameterRectangularScanDirectionClass : IParameterRectangularScanDirection, ParameterRectangularScanDirection, IParameterRectangularScanDirectionEvents_Event, Rendario.XT.Common.gen.IParameter {
        
        /// <summary>
        /// The rectangular scan direction parameter is declared the same way as the circular one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Rendario.XT.Common.gen.enAccessType GetAccess();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();
        
        /// <summary>
        /// GetType again returns enParameterType through a class-typed reference, and System.Type
        /// through object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Rendario.XT.Common.gen.enParameterType GetType();
    }
}
