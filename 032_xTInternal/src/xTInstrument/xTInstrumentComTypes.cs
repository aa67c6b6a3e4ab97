/*
 * Declares managed views of COM interfaces for several instrument parts: temperature stage
 * profiles and their lines, temperature stage state control, a tungsten beam and source, user data
 * notifications, and vacuum auto-flood and bake-out modes. It also declares delegate types that
 * match the event methods. Every interface here is ComImport, so managed code holds no state of
 * its own. The runtime supplies a callable wrapper that forwards each call to the COM object
 * behind the GUID. Arguments and results are marshaled as the attributes state: enums by value,
 * strings as BSTR, objects as VARIANT, and parts as interface pointers. The state-control types
 * share one pattern: a SetTargetValue command, a dispinterface of change events, and a collection
 * that lists the states and maps them to and from names.
 */
namespace xTInstrument
{
  using System;
  using System.Runtime.InteropServices;
  using System.Collections;
  
  
  /// <summary>
  /// No InterfaceTypeAttribute is given, so the runtime treats this interface as dual, and
  /// TypeLibType 4160 is FDispatchable plus FDual. Early-bound calls from C# go through the vtable
  /// in declaration order. Reordering, inserting or removing members here would make calls land in
  /// the wrong native slot.
  /// </summary>
  [System.Runtime.InteropServices.GuidAttribute("FED1F646-5F2E-4A89-A4A2-1B11F52D40A4")]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
  [System.Runtime.InteropServices.ComImportAttribute()]
  public interface ITemperatureStageProfile : xTInstrument.ITemperatureProfile
  {
    
    /// <summary>
    /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the IEnumVARIANT returned by the COM
    /// object as an IEnumerator. The interface does not derive from IEnumerable, but C# foreach
    /// still works on a profile, because foreach finds a public GetEnumerator by pattern. Items
    /// arrive as object and must be cast by the caller.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(-4)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    System.Collections.IEnumerator GetEnumerator();
    
    /// <summary>
    /// The line type is passed in by value. The returned interface pointer is wrapped as an
    /// ITemperatureStageProfileLine, and the native implementation decides what object it is.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(2)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    xTInstrument.ITemperatureStageProfileLine CreateLine([System.Runtime.InteropServices.In()] xTInstrument.enTemperatureStageProfileLineType LineType);
    
    /// <summary>
    /// The line is marshaled back as a COM interface pointer of type ITemperatureStageProfileLine.
    /// The COM side identifies which line to remove from that pointer.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(3)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void RemoveLine([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] xTInstrument.ITemperatureStageProfileLine Line);
    
    /// <summary>
    /// Takes no arguments. Its DispId and its position after RemoveLine both fix how it is reached,
    /// by dispatch and by vtable slot respectively.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(4)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void RemoveAllLines();
  }
  
  /// <summary>
  /// This is a pure dispinterface (InterfaceIsIDispatch, and TypeLibType 4096 is FDispatchable
  /// alone). Its members are reached only through IDispatch::Invoke by DISPID. Declaration order
  /// therefore has no effect, but each DispId must match the one the COM source fires.
  /// </summary>
  [System.Runtime.InteropServices.GuidAttribute("0D270DB8-F22B-4072-A35B-3E5979A7B626")]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
  [System.Runtime.InteropServices.ComImportAttribute()]
  public interface ITemperatureStageProfileEvents
  {
    
    /// <summary>
    /// Carries no arguments. A handler learns only that the profile changed and has to read the
    /// profile again to see the new content.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void OnTemperatureStageProfileChanged();
  }
  
  /// <summary>
  /// The delegate has the same signature as OnTemperatureStageProfileChanged, and its name joins
  /// the interface name and the method name. ComVisible(false) keeps this managed-only type from
  /// being exposed to COM.
  /// </summary>
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public delegate void ITemperatureStageProfileEvents_OnTemperatureStageProfileChangedEventHandler();
  
  /// <summary>
  /// Dual interface, so vtable order follows declaration order. Both members are get-only, and
  /// managed code reaches a line's settings through the objects they return.
  /// </summary>
  [System.Runtime.InteropServices.GuidAttribute("EEC9DF16-B118-48FE-8651-3D31FD7B4AFD")]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
  [System.Runtime.InteropServices.ComImportAttribute()]
  public interface ITemperatureStageProfileLine
  {
    
    /// <summary>
    /// No setter is declared. Managed code can read a line's type through this interface but cannot
    /// change it here.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    xTInstrument.enTemperatureStageProfileLineType Type
    {
      [System.Runtime.InteropServices.DispIdAttribute(1)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
    
    /// <summary>
    /// Returns a Common.ParameterInteger object marshaled as an interface pointer. Any change to
    /// the wait time goes through that object, since this interface offers no setter.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(2)]
    Common.ParameterInteger WaitTime
    {
      [System.Runtime.InteropServices.DispIdAttribute(2)]
      [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }

  }

  /// <summary>
  /// Offers only a command. Readback of the current, target and allowed states comes through
  /// ITemperatureStageStateControlEvents and ITemperatureStageStates.
  /// </summary>
  [System.Runtime.InteropServices.GuidAttribute("F0797A06-F957-4F50-B661-99371EBD6A7C")]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
  [System.Runtime.InteropServices.ComImportAttribute()]
  public interface ITemperatureStageStateControl
  {
    
    /// <summary>
    /// CallType is optional. Its C# default is compiled into each call site, so callers that omit
    /// it pass enCallTypeSynchronous. The events interface carries OnTargetValueChanged,
    /// OnValueChanged, OnFinished and OnError, which a caller can subscribe to for progress of the
    /// request.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetTargetValue([System.Runtime.InteropServices.In()] xTInstrument.enTemperatureStageState State, [System.Runtime.InteropServices.In()] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
  }
  
  /// <summary>
  /// Dispinterface dispatched by DISPID. The members are declared in the order 4, 5, 9, 2, 3, 6, 7,
  /// 8, 1, but only the numbers matter. Renumbering any of them would route the source's calls to
  /// the wrong handler.
  /// </summary>
  [System.Runtime.InteropServices.GuidAttribute("B080C359-5B19-4983-84DB-FCC16D01352C")]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
  [System.Runtime.InteropServices.ComImportAttribute()]
  public interface ITemperatureStageStateControlEvents
  {
    
    /// <summary>
    /// Receives the state as an enTemperatureStageState enum value. OnTargetValueChanged just below
    /// has the same parameter shape but a different DispId (5 versus 4), so the two are told apart
    /// only by that number.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(4)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void OnValueChanged([System.Runtime.InteropServices.In()] xTInstrument.enTemperatureStageState State);
    
    [System.Runtime.InteropServices.DispIdAttribute(5)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void OnTargetValueChanged([System.Runtime.InteropServices.In()] xTInstrument.enTemperatureStageState State);
    
    /// <summary>
    /// Carries no arguments, so a handler must query the object for any result it needs.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(9)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void OnFinished();
    
    /// <summary>
    /// The bool parameters of OnControllableChanged and OnAbortableChanged use the default COM
    /// marshaling for bool, VARIANT_BOOL.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(2)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void OnControllableChanged([System.Runtime.InteropServices.In()] bool Value);
    
    [System.Runtime.InteropServices.DispIdAttribute(3)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void OnAbortableChanged([System.Runtime.InteropServices.In()] bool Value);
    
    /// <summary>
    /// OnStateAllowedChanged and OnStateDisallowedChanged each name a single state per call. A
    /// handler that keeps its own set of allowed states has to update it one state at a time.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(6)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void OnStateAllowedChanged([System.Runtime.InteropServices.In()] xTInstrument.enTemperatureStageState State);
    
    [System.Runtime.InteropServices.DispIdAttribute(7)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void OnStateDisallowedChanged([System.Runtime.InteropServices.In()] xTInstrument.enTemperatureStageState State);
    
    /// <summary>
    /// UnmanagedType.Error marshals the int as an HRESULT. The handler gets the raw code, which
    /// Marshal.GetExceptionForHR can turn into an exception if needed.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(8)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void OnError([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Error)] int Error);
    
    /// <summary>
    /// The leading underscore is part of the member name. Unlike the bool-valued Changed events,
    /// this one passes an int.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void _OnSynchronizedChanged([System.Runtime.InteropServices.In()] int Value);
  }
  
  /// <summary>
  /// One delegate follows for each event method, with the parameter types and marshaling attributes
  /// copied from it so that a handler receives the same values. All of them are ComVisible(false).
  /// </summary>
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public delegate void ITemperatureStageStateControlEvents_OnAbortableChangedEventHandler([System.Runtime.InteropServices.In()] bool Value);
  
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public delegate void ITemperatureStageStateControlEvents_OnControllableChangedEventHandler([System.Runtime.InteropServices.In()] bool Value);
  
  /// <summary>
  /// Keeps MarshalAs Error so the handler receives the HRESULT unchanged as an int.
  /// </summary>
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public delegate void ITemperatureStageStateControlEvents_OnErrorEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Error)] int Error);
  
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public delegate void ITemperatureStageStateControlEvents_OnFinishedEventHandler();
  
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public delegate void ITemperatureStageStateControlEvents_OnStateAllowedChangedEventHandler([System.Runtime.InteropServices.In()] xTInstrument.enTemperatureStageState State);
  
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public delegate void ITemperatureStageStateControlEvents_OnStateDisallowedChangedEventHandler([System.Runtime.InteropServices.In()] xTInstrument.enTemperatureStageState State);
  
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public delegate void ITemperatureStageStateControlEvents_OnTargetValueChangedEventHandler([System.Runtime.InteropServices.In()] xTInstrument.enTemperatureStageState State);
  
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public delegate void ITemperatureStageStateControlEvents_OnValueChangedEventHandler([System.Runtime.InteropServices.In()] xTInstrument.enTemperatureStageState State);
  
  /// <summary>
  /// The double underscore comes from joining the interface name with a method name that itself
  /// starts with an underscore.
  /// </summary>
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public delegate void ITemperatureStageStateControlEvents__OnSynchronizedChangedEventHandler([System.Runtime.InteropServices.In()] int Value);

  /// <summary>
  /// A read-only collection of enTemperatureStageState values. It derives from IEnumerable, so
  /// foreach and LINQ Cast work over it. GetEnumerator is redeclared with DISPID_NEWENUM and the
  /// custom marshaler because the COM object exposes enumeration as IEnumVARIANT.
  /// </summary>
  [System.Runtime.InteropServices.GuidAttribute("5E3FB374-EA94-486E-BDED-64B3001F6F0F")]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
  [System.Runtime.InteropServices.ComImportAttribute()]
  public interface ITemperatureStageStates : System.Collections.IEnumerable
  {
    
    [System.Runtime.InteropServices.DispIdAttribute(-4)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    System.Collections.IEnumerator GetEnumerator();
    
    /// <summary>
    /// DispId 0 is DISPID_VALUE, which makes this the default member for late-bound clients. The
    /// COM side decides which index values it accepts, and Count gives the number of entries.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0)]
    xTInstrument.enTemperatureStageState this[[System.Runtime.InteropServices.In()] int Index]
    {
      [System.Runtime.InteropServices.DispIdAttribute(0)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(2)]
    int Count
    {
      [System.Runtime.InteropServices.DispIdAttribute(2)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
    
    /// <summary>
    /// SpecialName marks this as the accessor of a parameterized property, which C# cannot declare,
    /// so C# calls it as a method. Name is passed as a BSTR.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(3)]
    [System.Runtime.CompilerServices.SpecialName()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    xTInstrument.enTemperatureStageState get_StateByName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    
    /// <summary>
    /// Reports whether the given state belongs to this collection, returning the default COM bool
    /// marshaling converted to a managed bool.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(4)]
    [System.Runtime.CompilerServices.SpecialName()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    bool get_IsStateMember([System.Runtime.InteropServices.In()] xTInstrument.enTemperatureStageState State);
    
    /// <summary>
    /// Maps the opposite way from get_StateByName. The BSTR result is converted to a managed
    /// string.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(5)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    [System.Runtime.CompilerServices.SpecialName()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    string get_NameByState([System.Runtime.InteropServices.In()] xTInstrument.enTemperatureStageState State);
  }

  /// <summary>
  /// COM interop does not carry base interface members into a derived interface's vtable. Type and
  /// WaitTime are therefore redeclared with new, in the base order and with the base DispIds, so
  /// they fill the first slots. Temperature, DeltaTemperature and RampSpeed follow after them.
  /// Dropping the redeclarations would shift Temperature into the slot the COM object uses for
  /// WaitTime.
  /// </summary>
  [System.Runtime.InteropServices.GuidAttribute("FCC4264D-F3FB-4F5E-AEC2-851741F50087")]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
  [System.Runtime.InteropServices.ComImportAttribute()]
  public interface ITemperatureStageTemperatureProfileLine : xTInstrument.ITemperatureStageProfileLine
  {

    /// <summary>
    /// Same DispId and position as ITemperatureStageProfileLine.Type, so it resolves to the same
    /// native getter.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    new xTInstrument.enTemperatureStageProfileLineType Type
    {
      [System.Runtime.InteropServices.DispIdAttribute(1)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }

    [System.Runtime.InteropServices.DispIdAttribute(2)]
    new Common.ParameterInteger WaitTime
    {
      [System.Runtime.InteropServices.DispIdAttribute(2)]
      [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }

    /// <summary>
    /// Temperature, DeltaTemperature and RampSpeed each return a Common.ParameterFloat interface.
    /// Values are read or changed through those objects rather than through setters here.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(3)]
    Common.ParameterFloat Temperature
    {
      [System.Runtime.InteropServices.DispIdAttribute(3)]
      [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }

    [System.Runtime.InteropServices.DispIdAttribute(4)]
    Common.ParameterFloat DeltaTemperature
    {
      [System.Runtime.InteropServices.DispIdAttribute(4)]
      [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }

    [System.Runtime.InteropServices.DispIdAttribute(5)]
    Common.ParameterFloat RampSpeed
    {
      [System.Runtime.InteropServices.DispIdAttribute(5)]
      [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }

  }

  /// <summary>
  /// Adds a single member with DispId 24 on top of ICPBeam. Because the interface is dual, the
  /// vtable slot comes from its declaration position here.
  /// </summary>
  [System.Runtime.InteropServices.GuidAttribute("5100279D-1192-4203-8D5E-D70552BB9325")]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
  [System.Runtime.InteropServices.ComImportAttribute()]
  public interface ITungstenElectronBeam : xTInstrument.ICPBeam
  {
    
    /// <summary>
    /// A parameterized property getter exposed as a method, because of SpecialName. It takes HV,
    /// Spot and ApertureDiameter as doubles and returns a double computed by the COM object, in
    /// units these declarations do not state.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(24)]
    [System.Runtime.CompilerServices.SpecialName()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    double get_ExpectedBeamDiameter([System.Runtime.InteropServices.In()] double HV, [System.Runtime.InteropServices.In()] double Spot, [System.Runtime.InteropServices.In()] double ApertureDiameter);
  }

  /// <summary>
  /// Adds one command to ISource, with DispId 5.
  /// </summary>
  [System.Runtime.InteropServices.GuidAttribute("3713C565-2683-42A6-A464-B8E516816F9E")]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
  [System.Runtime.InteropServices.ComImportAttribute()]
  public interface ITungstenSource : xTInstrument.ISource
  {
    
    /// <summary>
    /// Takes no arguments and returns nothing. Failures surface as COMException through the
    /// runtime's HRESULT translation.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(5)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void InstalledNew();
  }
  
  /// <summary>
  /// Dispinterface for user data notifications, dispatched by DISPID 1 and 2.
  /// </summary>
  [System.Runtime.InteropServices.GuidAttribute("0F627953-2891-4994-AE20-37F174B14B02")]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
  [System.Runtime.InteropServices.ComImportAttribute()]
  public interface IUserDataEvents
  {
    
    /// <summary>
    /// Item arrives as a BSTR. Value is marshaled as a VARIANT (UnmanagedType.Struct on object), so
    /// the handler receives a boxed value whose runtime type follows the VARIANT type and must cast
    /// it to match.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void OnUserDataChanged([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Item, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
    
    [System.Runtime.InteropServices.DispIdAttribute(2)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void OnUserDataInvalid();
  }
  
  /// <summary>
  /// Matches OnUserDataInvalid, which carries no arguments. A handler has to re-read the user data
  /// itself.
  /// </summary>
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public delegate void IUserDataEvents_OnUserDataInvalidEventHandler();

  /// <summary>
  /// Same shape as ITemperatureStageStateControl, with enVacuumAutoFloodMode in place of the
  /// temperature stage state.
  /// </summary>
  [System.Runtime.InteropServices.GuidAttribute("D837839D-A05F-43A0-B08C-3E5551E8B309")]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
  [System.Runtime.InteropServices.ComImportAttribute()]
  public interface IVacuumAutoFloodMode
  {
    
    /// <summary>
    /// As with the temperature stage, omitting CallType compiles enCallTypeSynchronous into the
    /// call.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetTargetValue([System.Runtime.InteropServices.In()] xTInstrument.enVacuumAutoFloodMode State, [System.Runtime.InteropServices.In()] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
  }
  
  /// <summary>
  /// Uses the same DispId layout as ITemperatureStageStateControlEvents: 1 synchronized, 2
  /// controllable, 3 abortable, 4 value, 5 target, 6 allowed, 7 disallowed, 8 error and 9 finished.
  /// A shared sink can therefore handle both by DISPID, switching only the enum type.
  /// </summary>
  [System.Runtime.InteropServices.GuidAttribute("6867236D-F0AF-44D6-BC2F-FFE7FAE34BD0")]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
  [System.Runtime.InteropServices.ComImportAttribute()]
  public interface IVacuumAutoFloodModeEvents
  {
    
    /// <summary>
    /// Receives the mode as an enVacuumAutoFloodMode value. It differs from OnTargetValueChanged
    /// only by DispId (4 versus 5).
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(4)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void OnValueChanged([System.Runtime.InteropServices.In()] xTInstrument.enVacuumAutoFloodMode State);
    
    [System.Runtime.InteropServices.DispIdAttribute(5)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void OnTargetValueChanged([System.Runtime.InteropServices.In()] xTInstrument.enVacuumAutoFloodMode State);
    
    [System.Runtime.InteropServices.DispIdAttribute(9)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void OnFinished();
    
    [System.Runtime.InteropServices.DispIdAttribute(2)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void OnControllableChanged([System.Runtime.InteropServices.In()] bool Value);
    
    [System.Runtime.InteropServices.DispIdAttribute(3)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void OnAbortableChanged([System.Runtime.InteropServices.In()] bool Value);
    
    [System.Runtime.InteropServices.DispIdAttribute(6)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void OnStateAllowedChanged([System.Runtime.InteropServices.In()] xTInstrument.enVacuumAutoFloodMode State);
    
    [System.Runtime.InteropServices.DispIdAttribute(7)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void OnStateDisallowedChanged([System.Runtime.InteropServices.In()] xTInstrument.enVacuumAutoFloodMode State);
    
    /// <summary>
    /// The int is an HRESULT, marshaled through UnmanagedType.Error.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(8)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void OnError([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Error)] int Error);
    
    /// <summary>
    /// Passes an int, and the leading underscore belongs to the name.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void _OnSynchronizedChanged([System.Runtime.InteropServices.In()] int Value);
  }
  
  /// <summary>
  /// One delegate follows for each auto-flood event, with signatures and marshaling matching the
  /// dispinterface methods. All are kept from COM by ComVisible(false).
  /// </summary>
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public delegate void IVacuumAutoFloodModeEvents_OnAbortableChangedEventHandler([System.Runtime.InteropServices.In()] bool Value);
  
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public delegate void IVacuumAutoFloodModeEvents_OnControllableChangedEventHandler([System.Runtime.InteropServices.In()] bool Value);
  
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public delegate void IVacuumAutoFloodModeEvents_OnErrorEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Error)] int Error);
  
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public delegate void IVacuumAutoFloodModeEvents_OnFinishedEventHandler();
  
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public delegate void IVacuumAutoFloodModeEvents_OnStateAllowedChangedEventHandler([System.Runtime.InteropServices.In()] xTInstrument.enVacuumAutoFloodMode State);
  
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public delegate void IVacuumAutoFloodModeEvents_OnStateDisallowedChangedEventHandler([System.Runtime.InteropServices.In()] xTInstrument.enVacuumAutoFloodMode State);
  
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public delegate void IVacuumAutoFloodModeEvents_OnTargetValueChangedEventHandler([System.Runtime.InteropServices.In()] xTInstrument.enVacuumAutoFloodMode State);
  
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public delegate void IVacuumAutoFloodModeEvents_OnValueChangedEventHandler([System.Runtime.InteropServices.In()] xTInstrument.enVacuumAutoFloodMode State);
  
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public delegate void IVacuumAutoFloodModeEvents__OnSynchronizedChangedEventHandler([System.Runtime.InteropServices.In()] int Value);
  
  /// <summary>
  /// Read-only collection of enVacuumAutoFloodMode values, built like ITemperatureStageStates:
  /// IEnumerable for foreach, a DISPID_VALUE indexer, Count, and name lookups.
  /// </summary>
  [System.Runtime.InteropServices.GuidAttribute("AFE696A8-672B-4D87-9C2A-1CF4CAB1297A")]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
  [System.Runtime.InteropServices.ComImportAttribute()]
  public interface IVacuumAutoFloodModes : System.Collections.IEnumerable
  {
    
    /// <summary>
    /// DISPID_NEWENUM, with the custom marshaler turning the COM IEnumVARIANT into an IEnumerator
    /// of boxed enum values.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(-4)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    System.Collections.IEnumerator GetEnumerator();
    
    /// <summary>
    /// Default member through DISPID_VALUE. Which indices are accepted is decided by the COM
    /// object, and Count reports how many entries it holds.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0)]
    xTInstrument.enVacuumAutoFloodMode this[[System.Runtime.InteropServices.In()] int Index]
    {
      [System.Runtime.InteropServices.DispIdAttribute(0)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(2)]
    int Count
    {
      [System.Runtime.InteropServices.DispIdAttribute(2)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
    
    /// <summary>
    /// Parameterized property accessor called as a method. The name goes across as a BSTR, and the
    /// matching mode comes back as an enum.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(3)]
    [System.Runtime.CompilerServices.SpecialName()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    xTInstrument.enVacuumAutoFloodMode get_StateByName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    
    [System.Runtime.InteropServices.DispIdAttribute(4)]
    [System.Runtime.CompilerServices.SpecialName()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    bool get_IsStateMember([System.Runtime.InteropServices.In()] xTInstrument.enVacuumAutoFloodMode State);
    
    [System.Runtime.InteropServices.DispIdAttribute(5)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    [System.Runtime.CompilerServices.SpecialName()]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    string get_NameByState([System.Runtime.InteropServices.In()] xTInstrument.enVacuumAutoFloodMode State);
  }

  /// <summary>
  /// Exposes only a command for the bake-out mode, with the same signature pattern as the other
  /// state-control interfaces.
  /// </summary>
  [System.Runtime.InteropServices.GuidAttribute("D2A8DC5C-9F80-40AE-9A9E-D768B8157E92")]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
  [System.Runtime.InteropServices.ComImportAttribute()]
  public interface IVacuumBakeOutMode
  {
    
    /// <summary>
    /// Omitting CallType compiles enCallTypeSynchronous into the call, as in the other
    /// SetTargetValue methods.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetTargetValue([System.Runtime.InteropServices.In()] xTInstrument.enVacuumBakeOutMode State, [System.Runtime.InteropServices.In()] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
  }
}
