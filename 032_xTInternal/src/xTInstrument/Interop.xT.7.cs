/*
 * Declares managed bindings for the COM interfaces of an instrument object model, so .NET code can
 * call into it and receive its events. Each ComImport interface maps its members onto a native
 * interface identified by its GUID, either by declaration order (vtable) or by DispId (IDispatch).
 * The runtime supplies every body, which is why each member is InternalCall and has no code. The
 * command interfaces cover frame grabbing, gas and nozzle control, control items, normalization
 * and connection, and are called by the client. Each *Events interface is implemented by a client
 * sink and invoked by the server, and has one ComVisible(false) delegate per event method.
 */
namespace xTInstrument {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    
    
    
    /// <summary>
    /// TypeLibType 4160 is FDispatchable plus FDual from TypeLibTypeFlags. With no InterfaceType
    /// attribute the interface is dual, so callers may bind through the vtable, which depends on
    /// member order, or through IDispatch, which depends on DispIds. Reordering members or
    /// renumbering DispIds breaks one path or the other.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("86C210C2-718E-40FB-9D29-27C629F0226B")]
    [ComImport()]
    public interface IMultipleGrabFrameAction : Common.IAction {
        
        /// <summary>
        /// No member sets PreserveSig, so the runtime turns a failing HRESULT from any of these
        /// calls into a managed exception, and a void signature means the caller gets nothing back
        /// on success.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Start([In()] Common.enCallType CallType);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Abort();

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Cancel();

        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so a managed array
        /// passed here crosses as a SAFEARRAY inside that VARIANT. The remaining scalars pass by
        /// value.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartEx([In()]
        [MarshalAs(UnmanagedType.Struct)]
        object SafeArrayOfDataSources, [In()]
        int Width, [In()]
        int Height, [In()]
        int Depth, [In()]
        double DwellTime, [In()]
        int FrameCount, [In()]
        Common.enCallType CallType);

        /// <summary>
        /// DispIds here rise in declaration order (20, 21, 22, 23, 24), so a new member belongs at
        /// the end of the interface with a new DispId. Inserting it in the middle would shift the
        /// vtable slots of every later member.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HoldOn();

        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Resume();

        /// <summary>
        /// Repeats StartEx's leading parameters and adds LineIntegration and ScanInterlacing before
        /// CallType. A caller switching between the start variants therefore only appends
        /// arguments.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartAdvanced([In()]
        [MarshalAs(UnmanagedType.Struct)]
        object SafeArrayOfDataSources, [In()]
        int Width, [In()]
        int Height, [In()]
        int Depth, [In()]
        double DwellTime, [In()]
        int FrameCount, [In()]
        int LineIntegration, [In()]
        int ScanInterlacing, [In()]
        Common.enCallType CallType);

        /// <summary>
        /// Extends StartAdvanced with two bools, keeping CallType last. On a COM interface a bool
        /// parameter marshals by default as VARIANT_BOOL, so true crosses as -1 and false as 0.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartAdvanced2([In()]
        [MarshalAs(UnmanagedType.Struct)]
        object SafeArrayOfDataSources, [In()]
        int Width, [In()]
        int Height, [In()]
        int Depth, [In()]
        double DwellTime, [In()]
        int FrameCount, [In()]
        int LineIntegration, [In()]
        int ScanInterlacing, [In()]
        bool DriftCorrected, [In()]
        bool ContinuousScan, [In()]
        Common.enCallType CallType);
    }
    
    /// <summary>
    /// Dual interface derived from IDetector. Both methods hand back their value through an out
    /// bool rather than a return value, so callers must supply a variable for each result.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("FBCB32BA-0D7D-4E8B-8334-BB44231C156C")]
    [ComImport()]
    public interface INOC : IDetector {
        
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsInWorkingPosition(out bool WorkingPosition);

        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ButtonState(out bool State);
    }
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("1CFF4263-2281-44F3-8837-00C5B3CDECCA")]
    [ComImport()]
    public interface INanochemix : System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the server's IEnumVARIANT as an
        /// IEnumerator, so foreach over this collection works. The new modifier hides
        /// IEnumerable.GetEnumerator so this binding is the one used. The split assembly name must
        /// still concatenate to one exact strong name, or the marshaler fails to load.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 is DISPID_VALUE, making this the default member for late-bound callers.
        /// IndexerName sets the metadata accessor name to get_ItemByName, and the name is passed as
        /// a BSTR.
        /// </summary>
        [DispId(0)]
        [IndexerName("ItemByName")]
        NanochemixGas this[[In(), MarshalAs(UnmanagedType.BStr)] string Name] {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// SpecialName plus the get_ prefix mark this method as the accessor of an index-based
        /// property. It is declared as a method because a second C# indexer could not carry its own
        /// name. The Index is passed as a plain int.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        NanochemixGas get_ItemByIndex([In()] int Index);

        /// <summary>
        /// Read-only count of the collection. Together with get_ItemByIndex it allows index-based
        /// iteration as an alternative to the enumerator.
        /// </summary>
        [DispId(2)]
        int Count {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AbortAll();

        [DispId(4)]
        string Applications {
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Another parameterized property accessor, taking a GasApplication name as a BSTR and
        /// returning a BSTR. Applications is the parameterless BSTR beside it.
        /// </summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        string get_ApplicationGases([In()]
        [MarshalAs(UnmanagedType.BStr)] string GasApplication);

        /// <summary>
        /// DispId 100 stands apart from the collection's 0 to 5 range. The nozzle object is
        /// returned as an interface pointer, not through the gas collection.
        /// </summary>
        [DispId(100)]
        NanochemixNozzle Nozzle {
            [DispId(100)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// The attributes are in a different order than on other dual interfaces, but the flags are the
    /// same: dual and dispatchable.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1EFF7DAD-E991-45FA-B501-889D09DD79B4")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [ComImport()]
    public interface INanochemixGas {
        
        /// <summary>
        /// The mask and the return value share the enNanochemixGasState type, and TimeOut is an int
        /// whose unit the signature does not state.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        enNanochemixGasState WaitForState([In()] enNanochemixGasState StateMask, [In()] int TimeOut);

        
        /// <summary>
        /// Each parameterless command returns void. The caller learns of failure only through the
        /// exception raised from a failing HRESULT, and of progress through WaitForState or the
        /// events interface.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Standby();
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Inject();
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Off();

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Abort();
        
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Purge();
        
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Rinse();
    }
    
    /// <summary>
    /// InterfaceType 2 is InterfaceIsIDispatch and TypeLibType 4096 is FDispatchable. The server
    /// reaches a sink only through IDispatch::Invoke by DispId, so sink method names may differ,
    /// but DispIds 1 and 2 and the parameter types must match.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.GuidAttribute("E194637D-32F4-41ED-A390-18FB530A87F7")]
    [ComImport()]
    public interface INanochemixGasEvents {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnStateChanged([In()] enNanochemixGasState State);
        
        /// <summary>
        /// Controllable arrives as an int, not a bool, so handlers test it numerically.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnControllableChanged([In()] int Controllable);
    }
    
    /// <summary>
    /// ComVisible(false) keeps the delegate out of exported type libraries. Its single parameter
    /// mirrors OnStateChanged, so a handler with this shape can receive the state value.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void INanochemixGasEvents_OnStateChangedEventHandler([In()] enNanochemixGasState State);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void INanochemixGasEvents_OnControllableChangedEventHandler([In()] int Controllable);
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("11624284-3CC6-41E2-9207-8EB53D168985")]
    [ComImport()]
    public interface INanochemixNozzle {
        
        /// <summary>
        /// Same waiting pattern as the gas interface, typed to enNanochemixNozzleState for both the
        /// mask and the result. TimeOut is an int.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        enNanochemixNozzleState WaitForState([In()] enNanochemixNozzleState StateMask, [In()] int TimeOut);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Home();

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Extend();

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Retract();

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stop();
    }
    
    /// <summary>
    /// InterfaceType 1 is InterfaceIsIUnknown and TypeLibType 256 is FOleAutomation, so calls go
    /// only through the vtable and the DispIds play no part in binding. The slots follow accessor
    /// order: get_CurrentPosition, put_CurrentPosition, get_RetractedPosition,
    /// get_ExtendedPosition, put_ExtendedPosition, put_SpeedX, put_SpeedY. Adding a getter to
    /// SpeedX would shift every later slot.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    [System.Runtime.InteropServices.GuidAttribute("142B37C4-87B1-4C32-A4A3-E166D8BFB530")]
    [ComImport()]
    public interface INanochemixNozzleAlignment {
        
        [DispId(1)]
        double CurrentPosition {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Getter only. Unlike CurrentPosition and ExtendedPosition, this value cannot be written
        /// through this interface.
        /// </summary>
        [DispId(2)]
        double RetractedPosition {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(3)]
        double ExtendedPosition {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Setter only, so code can write SpeedX and SpeedY but never read them back here.
        /// </summary>
        [DispId(4)]
        double SpeedX {
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(5)]
        double SpeedY {
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }

    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("E8401B8F-D1A2-4C4B-BF15-FEAF74A34C2D")]
    [ComImport()]
    public interface INanochemixNozzleEvents {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnStateChanged([In()] enNanochemixNozzleState State);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnControllableChanged([In()] int Controllable);
    }
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void INanochemixNozzleEvents_OnStateChangedEventHandler([In()] enNanochemixNozzleState State);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void INanochemixNozzleEvents_OnControllableChangedEventHandler([In()] int Controllable);

    /// <summary>
    /// IUnknown-only interface with one vtable slot. Pump takes the same Common.enCallType argument
    /// the start methods use.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("A99C62DA-5FE4-449D-89C1-6844E84253FC")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    [ComImport()]
    public interface INanochemixPumpAction {

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Pump([In()] Common.enCallType CallType);
    }
    
        /// <summary>
        /// Each getter mirrors an event in INanochemixStatusEvents with the same BSTR element name
        /// and value type. This lets a caller read the current value once, then follow changes
        /// through the sink. GetPumpPressure returns a double, matching OnPumpPressureChanged.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("D8813EAA-2FB2-428A-B27E-45E833D952D7")]
        [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
        [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
        [ComImport()]
        public interface INanochemixStatus {
            
            [MethodImpl(MethodImplOptions.InternalCall)]
            int GetState([In()]
            [MarshalAs(UnmanagedType.BStr)] string ElementName);

            [MethodImpl(MethodImplOptions.InternalCall)]
            int GetPosition([In()]
            [MarshalAs(UnmanagedType.BStr)] string ElementName);

            [MethodImpl(MethodImplOptions.InternalCall)]
            int GetPIDRegulationState([In()]
            [MarshalAs(UnmanagedType.BStr)] string ElementName);
            
            [MethodImpl(MethodImplOptions.InternalCall)]
            double GetPumpPressure();
        }
        
        /// <summary>
        /// Dispatch-only source interface. Every callback except pressure carries the element name
        /// first, so one handler can serve many elements.
        /// </summary>
        [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
        [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
        [System.Runtime.InteropServices.GuidAttribute("E1634314-A735-42D3-AF64-7DB251F95221")]
        [ComImport()]
        public interface INanochemixStatusEvents {

            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            void OnStateChanged([In()]
            [MarshalAs(UnmanagedType.BStr)] string ElementName, [In()] int IsOnOrOpen);

            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            void OnPositionChanged([In()]
            [MarshalAs(UnmanagedType.BStr)] string ElementName, [In()] int Position);
            
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            void OnPIDRegulationStateChanged([In()]
            [MarshalAs(UnmanagedType.BStr)] string ElementName, [In()] int PIDRegulation);
            
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            void OnPumpPressureChanged([In()] double Pressure);
        }
        
        /// <summary>
        /// The delegate repeats the BStr marshaling of the event method. The string handed to
        /// handlers is therefore a managed copy of the BSTR the server sent.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        public delegate void INanochemixStatusEvents_OnStateChangedEventHandler([In()]
        [MarshalAs(UnmanagedType.BStr)] string ElementName, [In()] int IsOnOrOpen);

        [System.Runtime.InteropServices.ComVisible(false)]
        public delegate void INanochemixStatusEvents_OnPositionChangedEventHandler([In()]
        [MarshalAs(UnmanagedType.BStr)] string ElementName, [In()] int Position);

        [System.Runtime.InteropServices.ComVisible(false)]
        public delegate void INanochemixStatusEvents_OnPIDRegulationStateChangedEventHandler([In()]
        [MarshalAs(UnmanagedType.BStr)] string ElementName, [In()] int PIDRegulation);

        [System.Runtime.InteropServices.ComVisible(false)]
        public delegate void INanochemixStatusEvents_OnPumpPressureChangedEventHandler([In()] double Pressure);
        
    
    /// <summary>
    /// DefaultMember("Value") names Value as the default member for reflection and late-bound
    /// calls. The interface is dual and derives from Common.IControlItemBoolean.
    /// </summary>
    [System.Reflection.DefaultMemberAttribute("Value")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("776B89D3-B1C4-49DD-81A7-E7FDCC0B2B65")]
    [ComImport()]
    public interface INoDegaussControlItemBoolean : Common.IControlItemBoolean {
        
        /// <summary>
        /// The optional CallType default is compiled into each call site. A call that omits it
        /// passes enCallTypeSynchronous, and changing the default here affects only code compiled
        /// afterward.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTargetValue([In()] bool TargetValue, [In()] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
        
        /// <summary>
        /// Same shape as SetTargetValue but at DispId 100, away from the lower DispIds used by
        /// SetTargetValue.
        /// </summary>
        [DispId(100)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTargetValueNoDegauss([In()] bool Value, [In()] Common.enCallType enCallType = Common.enCallType.enCallTypeSynchronous);
    }
    
    [System.Reflection.DefaultMemberAttribute("Value")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("0756AD6C-A135-4380-A3BD-AF9F1F5F57BA")]
    [ComImport()]
    public interface INoDegaussControlItemFloat : Common.IControlItemFloat {
        
        /// <summary>
        /// Float counterpart of the boolean SetTargetValue, taking a double and the same
        /// synchronous default for the call type.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTargetValue([In()] double Value, [In()] Common.enCallType enCallType = Common.enCallType.enCallTypeSynchronous);

        /// <summary>
        /// Returns two bounds through out parameters. Callers receive both values from a single COM
        /// call rather than one call per bound.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetLogicalLimits(out double Minimum, out double Maximum);
        
        /// <summary>
        /// Same out-pair pattern as GetLogicalLimits, at the next DispId. The two limit sets are
        /// fetched separately.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPhysicalLimits(out double Minimum, out double Maximum);
        
        [DispId(100)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTargetValueNoDegauss([In()] double Value, [In()] Common.enCallType enCallType = Common.enCallType.enCallTypeSynchronous);
    }
    
    /// <summary>
    /// Dispatch-only sink with DispIds 100 and 101. A sink object must answer Invoke for exactly
    /// those numbers to receive these bool notifications.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("6C9E1410-0375-4EDF-B786-03DF367CAE45")]
    [ComImport()]
    public interface INocEvents {
        
        [DispId(100)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnNocWorkingPositionChanged([In()] bool WorkingPosition);
        
        [DispId(101)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnNocButtonStateChanged([In()] bool State);
    }
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void INocEvents_OnNocWorkingPositionChangedEventHandler([In()] bool WorkingPosition);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void INocEvents_OnNocButtonStateChangedEventHandler([In()] bool State);
    
    /// <summary>
    /// IUnknown-only, so Normalize is bound by its single vtable slot. The enNormalizationID
    /// argument chooses what is normalized.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    [System.Runtime.InteropServices.GuidAttribute("CA3B5E9B-7FD5-4C74-8E74-80CA18C12999")]
    [ComImport()]
    public interface INormalization {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Normalize([In()] enNormalizationID Type);
    }
    
    /// <summary>
    /// Connect takes a machine name as a BSTR, and Disconnect takes nothing. Both are bound by
    /// vtable order, Connect first.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    [System.Runtime.InteropServices.GuidAttribute("9ACB5961-CA6B-4649-9171-19EB5A26DE31")]
    [ComImport()]
    public interface IObjectmodelServiceObjectProxy {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Connect([In()]
        [MarshalAs(UnmanagedType.BStr)] string Machine);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Disconnect();
    }
    
    /// <summary>
    /// Single-event dispatch sink carrying an enOmniProbeState value under DispId 1.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.GuidAttribute("D86DCC6C-25BA-4AF3-8192-AD186CD067D5")]
    [ComImport()]
    public interface IOmniProbeEvents {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnStateChanged([In()] enOmniProbeState enProbeState);
    }
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IOmniProbeEvents_OnStateChangedEventHandler([In()] enOmniProbeState enProbeState);
    
    /// <summary>
    /// Dispatch sink whose OnValueChanged delivers the new enParameterAreaCalculation value rather
    /// than a flag.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("BECEF4F0-6DCB-476F-B52B-993E7795B788")]
    [ComImport()]
    public interface IParameterAreaCalculationEvents {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnValueChanged([In()] enParameterAreaCalculation newValue);
    }
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IParameterAreaCalculationEvents_OnValueChangedEventHandler([In()] enParameterAreaCalculation newValue);
    
    /// <summary>
    /// A dual interface with consecutive DispIds starting at 1610743808. The late-bound IDs and the
    /// vtable order follow the same sequence, GetValue first.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("73DCDE74-A664-4DE2-AE67-0D69435D8D64")]
    [ComImport()]
    public interface IParameterAxesMask2 {

        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetValue();

        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetValue([In()] int Value);

        /// <summary>
        /// Returns an int separate from GetValue, so the value and the mask are two independent
        /// reads.
        /// </summary>
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetMask();

        /// <summary>
        /// Answers for one enAxisMaskType at a time. The bool result crosses as VARIANT_BOOL and,
        /// with no PreserveSig, is the method's retval.
        /// </summary>
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetAxesValue([In()] enAxisMaskType Axis);
    }
    
    /// <summary>
    /// Its int payload matches GetValue and SetValue on IParameterAxesMask2, so a handler can store
    /// it directly.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("61A9982A-0007-4679-9F25-F420AFFD4A71")]
    [ComImport()]
    public interface IParameterAxesMask2Events {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnValueChanged([In()] int newValue);
    }
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IParameterAxesMask2Events_OnValueChangedEventHandler([In()] int newValue);
    
    /// <summary>
    /// Dispatch-only sink reporting enParameterCircularScanDirection changes under DispId 1.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("C6E69B5D-6F91-4322-BB11-C55A9D02858E")]
    [ComImport()]
    public interface IParameterCircularScanDirectionEvents {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnValueChanged([In()] enParameterCircularScanDirection newValue);
    }
    
    /// <summary>
    /// Delegate shaped like the event method, taking the new direction value.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IParameterCircularScanDirectionEvents_OnValueChangedEventHandler([In()] enParameterCircularScanDirection newValue);
}
