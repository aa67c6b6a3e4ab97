/*
 * Declares managed views of COM interfaces for the xTInstrument type library, so .NET code can
 * call instrument objects and receive their notifications. Each ComImport interface is bound to
 * its COM counterpart by its Guid attribute. Calls are routed by dispatch ID or by vtable slot,
 * depending on the interface and type-library flags. The interfaces ending in Events are outgoing
 * interfaces that a sink implements, and the ComVisible(false) delegates after each one repeat
 * every event method's parameter list for handlers. The gun, heater and needle state types share
 * one layout: events report current, target, allowed and disallowed states along with finish,
 * error and controllability changes, and a States collection enumerates, counts and names those
 * states.
 */
namespace xTInstrument {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// This is a pure dispinterface (InterfaceIsIDispatch, type-library flag FDispatchable). The
    /// source invokes each method through IDispatch.Invoke by DispId, so the DispIds must match the
    /// type library and the declaration order does not matter; here ids 1 to 9 are listed out of
    /// order with no effect.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.GuidAttribute("9B24928E-3612-4661-B077-2B7CD28884CD")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IFibGunControlStateControlEvents {
        
        /// <summary>
        /// DispId 4 carries the state the control now holds, while DispId 5 below carries the
        /// target state; both pass the enum by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void OnValueChanged([System.Runtime.InteropServices.In()] enFibGunControlState State);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void OnTargetValueChanged([System.Runtime.InteropServices.In()] enFibGunControlState State);
        
        /// <summary>
        /// Takes no arguments, so a handler learns only that the event fired and must read any
        /// state it needs from elsewhere.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void OnFinished();
        
        /// <summary>
        /// Controllable and abortable arrive as bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void OnControllableChanged([System.Runtime.InteropServices.In()] bool Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void OnAbortableChanged([System.Runtime.InteropServices.In()] bool Value);
        
        /// <summary>
        /// Allowed and disallowed changes each name a single state per call, so a sink tracking the
        /// full set must apply them one at a time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void OnStateAllowedChanged([System.Runtime.InteropServices.In()] enFibGunControlState State);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void OnStateDisallowedChanged([System.Runtime.InteropServices.In()] enFibGunControlState State);
        
        /// <summary>
        /// UnmanagedType.Error marshals the int as an HRESULT, so the sink gets the raw code; a
        /// failure HRESULT has its top bit set and arrives as a negative int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void OnError([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Error)] int Error);
        
        /// <summary>
        /// Unlike the bool controllable and abortable flags, this value is an int, so handlers
        /// compare it with zero rather than expecting only true or false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void _OnSynchronizedChanged([System.Runtime.InteropServices.In()] int Value);
    }

    /// <summary>
    /// These are handler types for the gun state events, one per event method with an identical
    /// parameter list. ComVisible(false) keeps these managed-only delegates out of any exported
    /// type library.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IFibGunControlStateControlEvents__OnSynchronizedChangedEventHandler([System.Runtime.InteropServices.In()] int Value);

    /// <summary>
    /// Keeps the HRESULT marshaling of OnError, so a handler receives the same signed code the
    /// event carried.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IFibGunControlStateControlEvents_OnErrorEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Error)] int Error);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IFibGunControlStateControlEvents_OnFinishedEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IFibGunControlStateControlEvents_OnControllableChangedEventHandler([System.Runtime.InteropServices.In()] bool Value);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IFibGunControlStateControlEvents_OnAbortableChangedEventHandler([System.Runtime.InteropServices.In()] bool Value);

    /// <summary>
    /// Allowed and disallowed handlers share one shape and differ only in which event they are
    /// bound to.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IFibGunControlStateControlEvents_OnStateAllowedChangedEventHandler([System.Runtime.InteropServices.In()] enFibGunControlState State);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IFibGunControlStateControlEvents_OnStateDisallowedChangedEventHandler([System.Runtime.InteropServices.In()] enFibGunControlState State);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IFibGunControlStateControlEvents_OnTargetValueChangedEventHandler([System.Runtime.InteropServices.In()] enFibGunControlState State);

    /// <summary>
    /// Value and target-value handlers also share a shape; binding one to the other's event would
    /// compile but swap the meaning.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IFibGunControlStateControlEvents_OnValueChangedEventHandler([System.Runtime.InteropServices.In()] enFibGunControlState State);
    
    /// <summary>
    /// Dual interface (flags FDual and FDispatchable, no InterfaceType attribute, which defaults to
    /// dual). Managed calls go through vtable slots in declaration order, so members must stay in
    /// the type library's order; moving or inserting one shifts every later call onto the wrong
    /// slot.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("DB686D8C-09B9-4A23-A9AC-8A80C3A34B9C")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IFibGunControlStates : System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 is the standard new-enum member. The custom marshaler wraps the returned COM
        /// IEnumVARIANT as an IEnumerator so foreach works, and new hides the inherited IEnumerable
        /// method so this marshaled slot is the one called.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 makes this the collection's default member. The valid Index range is decided by
        /// the COM object; use Count to bound loops rather than assuming a base.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        enFibGunControlState this[[System.Runtime.InteropServices.In()] int Index] {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int Count {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
        }

        /// <summary>
        /// C# interfaces cannot declare named properties with parameters, so the type library's
        /// parameterized getters appear as get_ methods. The name goes out as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        enFibGunControlState get_StateByName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Returns whether the given state belongs to this collection, as a bool converted from the
        /// COM result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        bool get_IsStateMember([System.Runtime.InteropServices.In()] enFibGunControlState State);

        /// <summary>
        /// The returned BSTR is converted by the interop marshaler into a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_NameByState([System.Runtime.InteropServices.In()] enFibGunControlState State);
    }
    
    /// <summary>
    /// IUnknown-based interface (InterfaceIsIUnknown, flag FOleAutomation). It has no IDispatch and
    /// no DispIds; its one method occupies the first slot after IUnknown's three, so order is
    /// binding.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    [System.Runtime.InteropServices.GuidAttribute("4EBA4ADE-2C60-4756-B023-FD8FCC29341D")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IFibHVModule {
        
        /// <summary>
        /// PreserveSig is not set, so a failure HRESULT from the COM side surfaces as a managed
        /// exception instead of a return code.
        /// </summary>
        void SetPointAndWait([System.Runtime.InteropServices.In()] double Value, [System.Runtime.InteropServices.In()] int TimeoutMs);
    }
    
    /// <summary>
    /// DefaultMember names the DispId 0 method, keeping the managed default member consistent with
    /// the dispinterface's default.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.GuidAttribute("E8BCEC2D-F1F7-4D00-BCA6-A4AB1D657AEB")]
    [System.Reflection.DefaultMemberAttribute("OnVSenseChanged")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IFibHVModuleEvents {
        
        /// <summary>
        /// The sense and point events carry no value, so a handler learns only that a change
        /// occurred.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        void OnVSenseChanged();
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnISenseChanged();
        
        /// <summary>
        /// The enabled state arrives as an int, not a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void OnEnabledChanged([System.Runtime.InteropServices.In()] int State);

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void OnPointChanged();
    }

    /// <summary>
    /// Handler types for the HV module events, matching each event method's parameters.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IFibHVModuleEvents_OnISenseChangedEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IFibHVModuleEvents_OnEnabledChangedEventHandler([System.Runtime.InteropServices.In()] int State);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IFibHVModuleEvents_OnPointChangedEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IFibHVModuleEvents_OnVSenseChangedEventHandler();
    
    /// <summary>
    /// Dual interface like the states collections, so these two methods must keep their vtable
    /// order.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("294F7955-3482-43A9-B5A7-DFEA4ECF5693")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IFibSourceHeat {
        
        /// <summary>
        /// The result comes back through the out bHeat argument, not a return value. eCallType has
        /// no default here, unlike SetTargetValue on the GIS controls, so every caller must pass
        /// it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void HeatSourceIfNeeded(out bool bHeat, [System.Runtime.InteropServices.In()] Common.enCallType eCallType);
        
        /// <summary>
        /// The remaining time is returned through an out double in seconds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void TimeRemainingBeforeHeat(out double TimeRemainingSeconds);
    }

    /// <summary>
    /// Dispinterface for the source-heat notification, dispatched by DispId.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.GuidAttribute("C1D8CF5C-3349-4E6D-969E-AC1AFC1DEC74")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IFibSourceHeatEvents {
        
        /// <summary>
        /// The elapsed time since the alert is an int count of seconds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void HeatAlert([System.Runtime.InteropServices.In()] int TimeSinceHeatAlertSeconds);
    }

    /// <summary>
    /// Handler type matching HeatAlert's single int parameter.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IFibSourceHeatEvents_HeatAlertEventHandler([System.Runtime.InteropServices.In()] int TimeSinceHeatAlertSeconds);
    
    /// <summary>
    /// Filter notifications are dispatched by DispId, like the other Events interfaces.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.GuidAttribute("5E5F1AE7-E172-4E53-93C3-BA0E959A4759")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IFilterEvents {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnFilterTypeChanged([System.Runtime.InteropServices.In()] enFilterType FilterType);
        
        /// <summary>
        /// Each call reports both the filter type and its int factor, so a handler can tell which
        /// filter the factor belongs to.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void OnFilterSettingsChanged([System.Runtime.InteropServices.In()] enFilterType FilterType, [System.Runtime.InteropServices.In()] int Factor);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void OnNumberOfFramesChanged([System.Runtime.InteropServices.In()] int NumberOfFrames);
        
        /// <summary>
        /// Controllability here is an int, while the state-control events use bool; handlers test
        /// it against zero.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void OnControllableChanged([System.Runtime.InteropServices.In()] int Controllable);
    }

    /// <summary>
    /// Handler types for the filter events, one per event method with the same parameters.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IFilterEvents_OnControllableChangedEventHandler([System.Runtime.InteropServices.In()] int Controllable);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IFilterEvents_OnFilterSettingsChangedEventHandler([System.Runtime.InteropServices.In()] enFilterType FilterType, [System.Runtime.InteropServices.In()] int Factor);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IFilterEvents_OnFilterTypeChangedEventHandler([System.Runtime.InteropServices.In()] enFilterType FilterType);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IFilterEvents_OnNumberOfFramesChangedEventHandler([System.Runtime.InteropServices.In()] int NumberOfFrames);
    
    /// <summary>
    /// Dual interface, so the get and set methods must keep their vtable order.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("7B68E79D-409A-4BAE-987F-8FC2D71F080C")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IFullFrameSettings {
        
        /// <summary>
        /// All three dimensions return through out arguments in Width, Height, Depth order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void GetResolution(out int Width, out int Height, out int Depth);
        
        /// <summary>
        /// The setter takes the same three values in the same order as the getter and the change
        /// event.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void SetResolution([System.Runtime.InteropServices.In()] int Width, [System.Runtime.InteropServices.In()] int Height, [System.Runtime.InteropServices.In()] int Depth);
    }

    /// <summary>
    /// Dispinterface that reports resolution changes to a sink.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.GuidAttribute("0044D42C-D4E3-4EC4-827B-8A96EFE7CA5E")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IFullFrameSettingsEvents {
        
        /// <summary>
        /// Delivers the new Width, Height and Depth together, in the order used by GetResolution
        /// and SetResolution.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnResolutionChanged([System.Runtime.InteropServices.In()] int Width, [System.Runtime.InteropServices.In()] int Height, [System.Runtime.InteropServices.In()] int Depth);
    }

    /// <summary>
    /// Handler type whose parameters mirror OnResolutionChanged.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IFullFrameSettingsEvents_OnResolutionChangedEventHandler([System.Runtime.InteropServices.In()] int Width, [System.Runtime.InteropServices.In()] int Height, [System.Runtime.InteropServices.In()] int Depth);
    
    /// <summary>
    /// Dual interface exposing only an enumerator, so foreach is the only way this declaration
    /// reaches its items.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("80C3C766-E874-467A-BD31-33DCDFCE83C6")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IGIS : System.Collections.IEnumerable {
        
        /// <summary>
        /// Same new-enum DispId and IEnumVARIANT-to-IEnumerator marshaling as the state
        /// collections.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Dispinterface with a single GIS state-change event.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.GuidAttribute("35EB1F44-F5DA-40DE-9461-B26F880FEF8F")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IGISEvents {
        
        /// <summary>
        /// Passes the new state by value as enGISState.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnGISStateChanged([System.Runtime.InteropServices.In()] enGISState State);
    }
    
    /// <summary>
    /// Dual interface, so managed calls bind by vtable slot.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("A36CC2DC-52D1-4BF6-AFD3-8F052B7C3F5B")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IGISHeaterStateControl {
        
        /// <summary>
        /// CallType is a C# optional parameter. Callers that omit it get enCallTypeSynchronous
        /// compiled into the call site, so changing this default has no effect until those callers
        /// are recompiled.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void SetTargetValue([System.Runtime.InteropServices.In()] enGISHeaterState State, [System.Runtime.InteropServices.In()] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
    }

    /// <summary>
    /// Same dispinterface layout and DispIds 1 to 9 as the gun state events, typed with
    /// enGISHeaterState.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.GuidAttribute("44681ED1-8CED-4820-BF5F-EB70F38FFFFC")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IGISHeaterStateControlEvents {
        
        /// <summary>
        /// DispId 4 carries the reached state and DispId 5 the target state.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void OnValueChanged([System.Runtime.InteropServices.In()] enGISHeaterState State);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void OnTargetValueChanged([System.Runtime.InteropServices.In()] enGISHeaterState State);
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void OnFinished();
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void OnControllableChanged([System.Runtime.InteropServices.In()] bool Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void OnAbortableChanged([System.Runtime.InteropServices.In()] bool Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void OnStateAllowedChanged([System.Runtime.InteropServices.In()] enGISHeaterState State);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void OnStateDisallowedChanged([System.Runtime.InteropServices.In()] enGISHeaterState State);
        
        /// <summary>
        /// The error code is marshaled as an HRESULT, as in the gun events.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void OnError([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Error)] int Error);
        
        /// <summary>
        /// The synchronized flag is again an int, not a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void _OnSynchronizedChanged([System.Runtime.InteropServices.In()] int Value);
    }

    /// <summary>
    /// Handler types for the heater events, each matching its event method's parameters.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IGISHeaterStateControlEvents__OnSynchronizedChangedEventHandler([System.Runtime.InteropServices.In()] int Value);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IGISHeaterStateControlEvents_OnErrorEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Error)] int Error);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IGISHeaterStateControlEvents_OnFinishedEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IGISHeaterStateControlEvents_OnControllableChangedEventHandler([System.Runtime.InteropServices.In()] bool Value);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IGISHeaterStateControlEvents_OnAbortableChangedEventHandler([System.Runtime.InteropServices.In()] bool Value);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IGISHeaterStateControlEvents_OnStateAllowedChangedEventHandler([System.Runtime.InteropServices.In()] enGISHeaterState State);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IGISHeaterStateControlEvents_OnStateDisallowedChangedEventHandler([System.Runtime.InteropServices.In()] enGISHeaterState State);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IGISHeaterStateControlEvents_OnTargetValueChangedEventHandler([System.Runtime.InteropServices.In()] enGISHeaterState State);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IGISHeaterStateControlEvents_OnValueChangedEventHandler([System.Runtime.InteropServices.In()] enGISHeaterState State);
    
    /// <summary>
    /// Same collection shape as the gun states: enumerator, default indexer, Count and name
    /// lookups, here over enGISHeaterState.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("68A19B3F-2DB4-40EA-BF32-10A8E41A7999")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IGISHeaterStates : System.Collections.IEnumerable {

        /// <summary>
        /// The new-enum member is wrapped as an IEnumerator by the custom marshaler so foreach
        /// works.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Default member at DispId 0; the valid Index range comes from the COM side, so bound
        /// loops with Count.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        enGISHeaterState this[[System.Runtime.InteropServices.In()] int Index] {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int Count {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
        }

        /// <summary>
        /// The get_ methods stand in for parameterized type-library getters that C# interfaces
        /// cannot declare by name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        enGISHeaterState get_StateByName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        bool get_IsStateMember([System.Runtime.InteropServices.In()] enGISHeaterState State);

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_NameByState([System.Runtime.InteropServices.In()] enGISHeaterState State);
    }

    /// <summary>
    /// Dual interface for the needle, with the same single-method shape as the heater control.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("2D5EFB5B-3C88-4BAC-80A1-BF63979EF7A5")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IGISNeedleStateControl {
        
        /// <summary>
        /// Omitting CallType compiles in enCallTypeSynchronous at the call site, as with the heater
        /// control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void SetTargetValue([System.Runtime.InteropServices.In()] enGISNeedleState State, [System.Runtime.InteropServices.In()] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
    }
    
    /// <summary>
    /// Same DispId layout as the heater and gun events, typed with enGISNeedleState.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.GuidAttribute("D2E72DCD-D37E-4474-ACF0-9655B6988285")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IGISNeedleStateControlEvents {
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void OnValueChanged([System.Runtime.InteropServices.In()] enGISNeedleState State);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void OnTargetValueChanged([System.Runtime.InteropServices.In()] enGISNeedleState State);
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void OnFinished();
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void OnControllableChanged([System.Runtime.InteropServices.In()] bool Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void OnAbortableChanged([System.Runtime.InteropServices.In()] bool Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void OnStateAllowedChanged([System.Runtime.InteropServices.In()] enGISNeedleState State);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void OnStateDisallowedChanged([System.Runtime.InteropServices.In()] enGISNeedleState State);
        
        /// <summary>
        /// The needle error also arrives as a raw HRESULT int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void OnError([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Error)] int Error);
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void _OnSynchronizedChanged([System.Runtime.InteropServices.In()] int Value);
    }

    /// <summary>
    /// Handler types for the needle events, one per event method with an identical parameter list.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IGISNeedleStateControlEvents__OnSynchronizedChangedEventHandler([System.Runtime.InteropServices.In()] int Value);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IGISNeedleStateControlEvents_OnErrorEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Error)] int Error);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IGISNeedleStateControlEvents_OnFinishedEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IGISNeedleStateControlEvents_OnControllableChangedEventHandler([System.Runtime.InteropServices.In()] bool Value);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IGISNeedleStateControlEvents_OnAbortableChangedEventHandler([System.Runtime.InteropServices.In()] bool Value);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IGISNeedleStateControlEvents_OnStateAllowedChangedEventHandler([System.Runtime.InteropServices.In()] enGISNeedleState State);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IGISNeedleStateControlEvents_OnStateDisallowedChangedEventHandler([System.Runtime.InteropServices.In()] enGISNeedleState State);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IGISNeedleStateControlEvents_OnTargetValueChangedEventHandler([System.Runtime.InteropServices.In()] enGISNeedleState State);

    /// <summary>
    /// Takes the reached needle state, matching OnValueChanged at DispId 4.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IGISNeedleStateControlEvents_OnValueChangedEventHandler([System.Runtime.InteropServices.In()] enGISNeedleState State);
}
