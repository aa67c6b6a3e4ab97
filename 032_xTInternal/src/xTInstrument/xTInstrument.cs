/*
 * Declares managed views of COM interfaces and delegate types. The COM interfaces cover the ITLD
 * voltage controls, temperature-stage and humidity collections, state controls and their event
 * interfaces. None of these types has a body: each ComImport interface is backed at runtime by a
 * runtime callable wrapper. Calls on dual or IUnknown interfaces go through the vtable in
 * declaration order, while dispatch-only event interfaces are reached by DispId through
 * IDispatch.Invoke. With the default signature handling, a failing HRESULT from a native method is
 * thrown as a managed exception instead of being returned. Declaration order, DispIds and
 * marshaling attributes must therefore stay identical to the native type library.
 */
namespace xTInstrument
{
    /// <summary>
    /// Handler signature taking a node id and a ModuleStatus, both passed in only.
    /// ComVisible(false) keeps the delegate type out of COM exposure, so it is meant for managed
    /// handlers only.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ISystemStatusEvents_OnNodeStatusChangedEventHandler(
            [global::System.Runtime.InteropServices.InAttribute()] int NodeId, 
            [global::System.Runtime.InteropServices.InAttribute()] global::xTInstrument.ModuleStatus Status);
}

namespace xTInstrument
{
    /// <summary>
    /// Dual interface (TypeLibType 4160 is FDispatchable plus FDual), so a call can go through the
    /// vtable in declaration order or by DispId through IDispatch. Each voltage getter hands back a
    /// COM interface pointer through its out parameter, which the runtime wraps as a
    /// ControlItemFloat, while the Default methods return a plain double. DispIds run 20 to 24 in
    /// declaration order; swapping two declarations would swap their vtable slots and send
    /// early-bound calls to the wrong native method.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("C95E9F38-584D-4FE7-8FC9-F3E12885B4BF")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ITLD : global::xTInstrument.IDetector {
        
        // ScintillatorVoltage
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        void ScintillatorVoltage(
                        [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::Common.ControlItemFloat Scintillator);

        // SuctionTubeVoltage
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        void SuctionTubeVoltage(
                        [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::Common.ControlItemFloat SuctionTube);

        // DefaultSuctionTubeVoltage
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        void DefaultSuctionTubeVoltage(out double DefaultSuctionTube);

        // MirrorVoltage
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        void MirrorVoltage(
                        [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::Common.ControlItemFloat Mirror);

        // DefaultMirrorVoltage
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        void DefaultMirrorVoltage(out double DefaultMirror);
    }
}

namespace xTInstrument
{
    /// <summary>
    /// Repeats ITLD's five members with the same DispIds 20 to 24, in the same order, before adding
    /// the stage-bias pair at 30 and 31. Their position in this interface's own layout is what
    /// keeps StageBiasVoltage and DefaultStageBiasVoltage in the two slots right after
    /// DefaultMirrorVoltage. Moving the stage-bias declarations above the repeated ones, or
    /// dropping a repeated one, would shift every later slot by one and make early-bound calls
    /// reach different native methods.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("70052B18-203A-4ED9-9E2B-25D723F8BF04")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ITLD3 : global::xTInstrument.ITLD {

        // ScintillatorVoltage
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        void ScintillatorVoltage(
                        [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::Common.ControlItemFloat Scintillator);

        // SuctionTubeVoltage
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        void SuctionTubeVoltage(
                        [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::Common.ControlItemFloat SuctionTube);

        // DefaultSuctionTubeVoltage
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        void DefaultSuctionTubeVoltage(out double DefaultSuctionTube);

        // MirrorVoltage
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        void MirrorVoltage(
                        [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::Common.ControlItemFloat Mirror);

        // DefaultMirrorVoltage
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        void DefaultMirrorVoltage(out double DefaultMirror);

        // StageBiasVoltage
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(30)]
        void StageBiasVoltage(
                        [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::Common.ControlItemFloat StageBias);

        // DefaultStageBiasVoltage
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(31)]
        void DefaultStageBiasVoltage(out double DefaultStageBias);
    }
}

namespace xTInstrument
{
    /// <summary>
    /// Collection exposed only for enumeration. GetEnumerator carries DISPID_NEWENUM (-4), and
    /// EnumeratorToEnumVariantMarshaler adapts the native IEnumVARIANT into an IEnumerator, so
    /// foreach over a profile works directly. Elements arrive typed as object through
    /// IEnumerator.Current. No Count or indexer is declared, so the number of entries is known only
    /// by enumerating to the end.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("745831B4-398F-4182-99AD-56C3ECF05134")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ITemperatureProfile : global::System.Collections.IEnumerable {

        // _NewEnum
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        global::System.Collections.IEnumerator GetEnumerator();
    }
}

namespace xTInstrument
{
    /// <summary>
    /// IUnknown-only interface (InterfaceType 1) flagged as automation-compatible (TypeLibType
    /// 256), with no DispIds. Its methods are reachable only by early-bound vtable calls: after the
    /// three IUnknown slots come Calibrate, Restore, GetOffset and SetOffset, in that order. Any
    /// reordering calls a different native method with mismatched arguments. Calibrate takes a
    /// temperature and a pressure as doubles, Restore takes nothing, and the offset is read through
    /// an out double and written back as an in double.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    [global::System.Runtime.InteropServices.GuidAttribute("8766281E-1D80-4093-9EF5-F5F812293D8D")]
    public interface ITemperatureStageHumidityCalibration {
        
        // Calibrate
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Calibrate(
                        [global::System.Runtime.InteropServices.InAttribute()] double dTemperature, 
                        [global::System.Runtime.InteropServices.InAttribute()] double dPressure);
        
        // Restore
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Restore();
        
        // GetOffset
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetOffset(out double dOffset);
        
        // SetOffset
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOffset([global::System.Runtime.InteropServices.InAttribute()] double dOffset);
    }
}

namespace xTInstrument
{
    /// <summary>
    /// Read-only collection of enHumidityPreferenceState values with lookups between states and
    /// names. Item is the default member (DispId 0), so late-bound callers can index the object
    /// directly. The three lookups by name or state are parameterized properties, which C# cannot
    /// declare by name. They therefore appear as get_ methods marked SpecialName with DispIds 3 to
    /// 5, and names cross the boundary as BSTR strings.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("CF5E40FA-B444-4F33-A0B9-7A729C86992C")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ITemperatureStageHumidityControlState : global::System.Collections.IEnumerable {

        // _NewEnum
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        global::System.Collections.IEnumerator GetEnumerator();

        // Item
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        global::xTInstrument.enHumidityPreferenceState this[[global::System.Runtime.InteropServices.InAttribute()] int Index] {
            // Only the getter carries InternalCall and the DispId, since the native side exposes a
            // property-get entry alone; with no setter, states cannot be written through this
            // indexer.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(0)]
            get;
        }

        // Count
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        int Count {
            // Count at DispId 2 lets callers loop with the indexer instead of enumerating; the
            // base and bounds of valid indexes are decided by the native collection.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
        }

        // StateByName
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        global::xTInstrument.enHumidityPreferenceState get_StateByName(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        // IsStateMember
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        bool get_IsStateMember([global::System.Runtime.InteropServices.InAttribute()] global::xTInstrument.enHumidityPreferenceState State);

        // NameByState
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_NameByState([global::System.Runtime.InteropServices.InAttribute()] global::xTInstrument.enHumidityPreferenceState State);
    }
}

namespace xTInstrument
{
    /// <summary>
    /// Profile line extending ITemperatureStageProfileLine with a Humidity parameter. Type and
    /// WaitTime are declared here with DispIds 1 and 2 so they hold this interface's first two
    /// slots in that order, and Humidity follows at DispId 6. All three are get-only. WaitTime and
    /// Humidity come back as interface pointers wrapped as ParameterInteger and ParameterFloat, so
    /// any change to those values has to go through the returned objects.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("87B78B28-7B4B-46F2-BD70-FC815FF1C710")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ITemperatureStageHumidityProfileLine : global::xTInstrument.ITemperatureStageProfileLine {

        // "Type"
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        global::xTInstrument.enTemperatureStageProfileLineType Type {
            // The line's kind crosses as the integer value of enTemperatureStageProfileLineType; a
            // native value outside the enum's named members still arrives as that integer.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1)]
            get;
        }

        // WaitTime
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        global::Common.ParameterInteger WaitTime {
            // The return is marshaled as an interface pointer and wrapped as a ParameterInteger;
            // no setter is declared, so the wait time is reached only through that object.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        // Humidity
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        global::Common.ParameterFloat Humidity {
            // Humidity sits at DispId 6, after WaitTime, matching its vtable slot as the third
            // declared member; the value comes back wrapped as a ParameterFloat.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(6)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

    }
}

namespace xTInstrument
{
    /// <summary>
    /// Single-method control that requests a target enHumidityPreferenceState. CallType defaults to
    /// enCallTypeSynchronous. The C# compiler writes that default into every call site that omits
    /// it, so the native method receives an explicit call type from C# callers either way. DispId 1
    /// gives late-bound callers the same entry.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("B4ACB22A-08D7-4D07-AC07-5C37527C5B36")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ITemperatureStageHumidityStateControl {
        
        // SetTargetValue
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        void SetTargetValue([global::System.Runtime.InteropServices.InAttribute()] global::xTInstrument.enHumidityPreferenceState State, [global::System.Runtime.InteropServices.InAttribute()] global::Common.enCallType CallType = global::Common.enCallType.enCallTypeSynchronous);
    }
}

namespace xTInstrument
{
    /// <summary>
    /// Dispatch-only outgoing interface (InterfaceType 2, TypeLibType 4096 is FDispatchable): the
    /// native object raises each event through IDispatch.Invoke with a DispId. A managed sink is
    /// therefore matched by DispId, not by declaration order. The ids here run 4, 5, 9, 2, 3, 6, 7,
    /// 8, 1, so a call with DispId 9 reaches OnFinished although it is declared third. Changing a
    /// DispId disconnects that event, while moving a declaration does not. OnError receives an
    /// HRESULT carried as int.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [global::System.Runtime.InteropServices.GuidAttribute("7A9BF497-E4C5-4267-9242-A052DC7217CB")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    public interface ITemperatureStageHumidityStateControlEvents {

        // OnValueChanged
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        void OnValueChanged([global::System.Runtime.InteropServices.InAttribute()] global::xTInstrument.enHumidityPreferenceState State);

        // OnTargetValueChanged
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        void OnTargetValueChanged([global::System.Runtime.InteropServices.InAttribute()] global::xTInstrument.enHumidityPreferenceState State);

        // OnFinished
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        void OnFinished();

        // OnControllableChanged
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        void OnControllableChanged([global::System.Runtime.InteropServices.InAttribute()] bool Value);

        // OnAbortableChanged
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        void OnAbortableChanged([global::System.Runtime.InteropServices.InAttribute()] bool Value);

        // OnStateAllowedChanged
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        void OnStateAllowedChanged([global::System.Runtime.InteropServices.InAttribute()] global::xTInstrument.enHumidityPreferenceState State);

        // OnStateDisallowedChanged
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        void OnStateDisallowedChanged([global::System.Runtime.InteropServices.InAttribute()] global::xTInstrument.enHumidityPreferenceState State);

        // OnError
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        void OnError([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Error)] int Error);

        // _OnSynchronizedChanged
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        void _OnSynchronizedChanged([global::System.Runtime.InteropServices.InAttribute()] int Value);
    }
}

namespace xTInstrument
{
    /// <summary>
    /// Delegate with the single bool parameter of OnAbortableChanged (DispId 3) in the humidity
    /// events interface, so a handler of this type can take the value that sink method receives.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ITemperatureStageHumidityStateControlEvents_OnAbortableChangedEventHandler(
            [global::System.Runtime.InteropServices.InAttribute()] bool Value);

    /// <summary>
    /// Matches OnControllableChanged (DispId 2): one bool passed in, delivered to managed handlers
    /// only, since ComVisible(false) hides the type from COM.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ITemperatureStageHumidityStateControlEvents_OnControllableChangedEventHandler(
            [global::System.Runtime.InteropServices.InAttribute()] bool Value);

    /// <summary>
    /// Matches OnError (DispId 8); the int is marshaled as UnmanagedType.Error, so it carries the
    /// raw HRESULT value, for example a negative number for a failure code.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ITemperatureStageHumidityStateControlEvents_OnErrorEventHandler(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Error)] int Error);

    /// <summary>
    /// Matches the parameterless OnFinished event, which the events interface raises with DispId 9.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ITemperatureStageHumidityStateControlEvents_OnFinishedEventHandler();

    /// <summary>
    /// Matches OnStateAllowedChanged (DispId 6): receives the enHumidityPreferenceState value that
    /// the event reports.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ITemperatureStageHumidityStateControlEvents_OnStateAllowedChangedEventHandler(
            [global::System.Runtime.InteropServices.InAttribute()] global::xTInstrument.enHumidityPreferenceState State);

    /// <summary>
    /// Matches OnStateDisallowedChanged (DispId 7), the counterpart of the allowed-state event,
    /// with the same single state parameter.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ITemperatureStageHumidityStateControlEvents_OnStateDisallowedChangedEventHandler(
            [global::System.Runtime.InteropServices.InAttribute()] global::xTInstrument.enHumidityPreferenceState State);

    /// <summary>
    /// Matches OnTargetValueChanged (DispId 5); the state it carries has the same enum type that
    /// SetTargetValue accepts.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ITemperatureStageHumidityStateControlEvents_OnTargetValueChangedEventHandler(
            [global::System.Runtime.InteropServices.InAttribute()] global::xTInstrument.enHumidityPreferenceState State);

    /// <summary>
    /// Matches OnValueChanged (DispId 4), carrying an enHumidityPreferenceState value.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ITemperatureStageHumidityStateControlEvents_OnValueChangedEventHandler(
            [global::System.Runtime.InteropServices.InAttribute()] global::xTInstrument.enHumidityPreferenceState State);

    /// <summary>
    /// Matches _OnSynchronizedChanged (DispId 1); its Value is a plain int, not a bool like the
    /// other flag events, and the name keeps the underscore and the double separator as they stand.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ITemperatureStageHumidityStateControlEvents__OnSynchronizedChangedEventHandler(
            [global::System.Runtime.InteropServices.InAttribute()] int Value);
}

namespace xTInstrument
{
    /// <summary>
    /// Same collection layout as the humidity state collection, but over
    /// enTemperatureStagePreferencesState. GetEnumerator uses DISPID_NEWENUM with the IEnumVARIANT
    /// marshaler, Item is the default member, and Count has DispId 2. The name and state lookups
    /// are SpecialName get_ methods at DispIds 3 to 5, with names passed as BSTR.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("E5332331-FA19-4479-A7AB-77EAD17161DD")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ITemperatureStagePreferenceState : global::System.Collections.IEnumerable {

        // _NewEnum
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        global::System.Collections.IEnumerator GetEnumerator();

        // Item
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        global::xTInstrument.enTemperatureStagePreferencesState this[[global::System.Runtime.InteropServices.InAttribute()] int Index] {
            // Get-only indexer; the integer index is passed in unchanged, and its valid range is
            // set by the native collection.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(0)]
            get;
        }

        // Count
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        int Count {
            // Count getter at DispId 2, pairing with the indexer for loops over the preference
            // states.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
        }

        // StateByName
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        global::xTInstrument.enTemperatureStagePreferencesState get_StateByName(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        // IsStateMember
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        bool get_IsStateMember([global::System.Runtime.InteropServices.InAttribute()] global::xTInstrument.enTemperatureStagePreferencesState State);

        // NameByState
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_NameByState([global::System.Runtime.InteropServices.InAttribute()] global::xTInstrument.enTemperatureStagePreferencesState State);
    }
}

namespace xTInstrument
{
    /// <summary>
    /// Dual control interface whose single SetTargetValue requests an
    /// enTemperatureStagePreferencesState. It shares the humidity control's shape, DispId 1 and the
    /// compiler-supplied synchronous CallType default.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("9359063B-C91E-48CC-A01A-283C4D912FB5")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ITemperatureStagePreferenceStateControl {
        
        // SetTargetValue
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        void SetTargetValue([global::System.Runtime.InteropServices.InAttribute()] global::xTInstrument.enTemperatureStagePreferencesState State, [global::System.Runtime.InteropServices.InAttribute()] global::Common.enCallType CallType = global::Common.enCallType.enCallTypeSynchronous);
    }
}

namespace xTInstrument
{
    /// <summary>
    /// Dispatch-only event interface with the same DispId assignment as the humidity events, for
    /// example 4 for OnValueChanged and 9 for OnFinished. The state-carrying events here take
    /// enTemperatureStagePreferencesState. Because calls arrive through IDispatch.Invoke, the
    /// DispIds rather than declaration order select the handler.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("B9B8F6F9-D22C-4F3D-AB58-A7A41D8CE7C8")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    public interface ITemperatureStagePreferenceStateControlEvents {

        // OnValueChanged
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        void OnValueChanged([global::System.Runtime.InteropServices.InAttribute()] global::xTInstrument.enTemperatureStagePreferencesState State);

        // OnTargetValueChanged
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        void OnTargetValueChanged([global::System.Runtime.InteropServices.InAttribute()] global::xTInstrument.enTemperatureStagePreferencesState State);

        // OnFinished
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        void OnFinished();

        // OnControllableChanged
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        void OnControllableChanged([global::System.Runtime.InteropServices.InAttribute()] bool Value);

        // OnAbortableChanged
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        void OnAbortableChanged([global::System.Runtime.InteropServices.InAttribute()] bool Value);

        // OnStateAllowedChanged
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        void OnStateAllowedChanged([global::System.Runtime.InteropServices.InAttribute()] global::xTInstrument.enTemperatureStagePreferencesState State);

        // OnStateDisallowedChanged
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        void OnStateDisallowedChanged([global::System.Runtime.InteropServices.InAttribute()] global::xTInstrument.enTemperatureStagePreferencesState State);

        // OnError
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        void OnError([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Error)] int Error);

        // _OnSynchronizedChanged
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        void _OnSynchronizedChanged([global::System.Runtime.InteropServices.InAttribute()] int Value);
    }
}

namespace xTInstrument
{
    /// <summary>
    /// Delegate with the bool parameter of OnAbortableChanged (DispId 3) in the temperature-stage
    /// preference events interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ITemperatureStagePreferenceStateControlEvents_OnAbortableChangedEventHandler(
            [global::System.Runtime.InteropServices.InAttribute()] bool Value);

    /// <summary>
    /// Mirrors OnControllableChanged (DispId 2) of the preference events with one bool passed in.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ITemperatureStagePreferenceStateControlEvents_OnControllableChangedEventHandler(
            [global::System.Runtime.InteropServices.InAttribute()] bool Value);

    /// <summary>
    /// Mirrors OnError (DispId 8); the int holds an HRESULT, marshaled as UnmanagedType.Error.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ITemperatureStagePreferenceStateControlEvents_OnErrorEventHandler(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Error)] int Error);

    /// <summary>
    /// Mirrors the parameterless OnFinished event (DispId 9) of the preference events.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ITemperatureStagePreferenceStateControlEvents_OnFinishedEventHandler();

    /// <summary>
    /// Mirrors OnStateAllowedChanged (DispId 6), taking an enTemperatureStagePreferencesState
    /// value.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ITemperatureStagePreferenceStateControlEvents_OnStateAllowedChangedEventHandler(
            [global::System.Runtime.InteropServices.InAttribute()] global::xTInstrument.enTemperatureStagePreferencesState State);

    /// <summary>
    /// Mirrors OnStateDisallowedChanged (DispId 7), with the same single preference-state
    /// parameter.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ITemperatureStagePreferenceStateControlEvents_OnStateDisallowedChangedEventHandler(
            [global::System.Runtime.InteropServices.InAttribute()] global::xTInstrument.enTemperatureStagePreferencesState State);

    /// <summary>
    /// Mirrors OnTargetValueChanged (DispId 5); its state has the enum type that the preference
    /// control's SetTargetValue takes.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ITemperatureStagePreferenceStateControlEvents_OnTargetValueChangedEventHandler(
            [global::System.Runtime.InteropServices.InAttribute()] global::xTInstrument.enTemperatureStagePreferencesState State);

    /// <summary>
    /// Mirrors OnValueChanged (DispId 4), carrying an enTemperatureStagePreferencesState.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ITemperatureStagePreferenceStateControlEvents_OnValueChangedEventHandler(
            [global::System.Runtime.InteropServices.InAttribute()] global::xTInstrument.enTemperatureStagePreferencesState State);

    /// <summary>
    /// Mirrors _OnSynchronizedChanged (DispId 1) with a plain int Value; all delegates in this
    /// group are ComVisible(false) and serve managed handlers only.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ITemperatureStagePreferenceStateControlEvents__OnSynchronizedChangedEventHandler(
            [global::System.Runtime.InteropServices.InAttribute()] int Value);
}
