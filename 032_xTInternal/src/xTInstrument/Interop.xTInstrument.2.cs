/*
 * Declares the managed view of a COM type library for instrument control. It covers actions over
 * several frames, a message list, mixing of image sources, gas-injection units with their gases
 * and services, and a movable nozzle, plus delegate types for their events. No member has a
 * managed body: each InternalCall method is forwarded by the runtime to the underlying COM object.
 * IUnknown-only interfaces are called through vtable slots in declaration order, dispatch-only
 * ones by DispId, and dual ones either way, so member order and DispIds must keep matching the
 * library. Each events interface is paired with delegates whose signatures equal its methods, one
 * per event, for managed handlers.
 */
namespace xTInstrument {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// There is no InterfaceType attribute, so the runtime treats this interface as dual. A
    /// ComImport interface gets slots only for members it declares itself, not for those of
    /// Common.IAction, so the methods below fill the vtable in this order after the IDispatch
    /// slots.
    /// </summary>
    [ComImport]
    [TypeLibType(4160)]
    [Guid("C76F93DF-A85D-4465-B6E8-3075BBD12C3B")]
    public interface IMultipleCompleteFrameAction : Common.IAction {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Start([In] Common.enCallType CallType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void Abort();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void Cancel();
        /// <summary>
        /// The data sources travel as a VARIANT (UnmanagedType.Struct on object), so an array
        /// passed here crosses as a VARIANT holding a SAFEARRAY; FrameCount and CallType go as
        /// plain values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void StartEx([In, MarshalAs(UnmanagedType.Struct)] object SafeArrayOfDataSources, [In] int FrameCount, [In] Common.enCallType CallType);
    }


    /// <summary>
    /// IUnknown-only (InterfaceType 1): calls go through vtable slots in declaration order right
    /// after the IUnknown slots, and DispIds play no part, so inserting or moving a method would
    /// send every later call to the wrong slot.
    /// </summary>
    [ComImport]
    [InterfaceType(1)]
    [TypeLibType(256)]
    [Guid("59F4F25D-0C2E-473F-BF2E-4433434A650D")]
    public interface IMessageListManagement {
        /// <summary>
        /// hr is marshalled as an HRESULT (UnmanagedType.Error) and the three strings as BSTRs;
        /// RetractMessageEntry below and both entry events of IMessageListEvents also use an int
        /// ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AddMessageEntry([In] enMessageListEntryType Type, [In, MarshalAs(UnmanagedType.BStr)] string SourceName, [In, MarshalAs(UnmanagedType.BStr)] string InterfaceName, [In, MarshalAs(UnmanagedType.Error)] int hr, [In, MarshalAs(UnmanagedType.BStr)] string Description);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RetractMessageEntry([In] int nID);
    }


    /// <summary>
    /// Dispatch-only source interface: the COM object raises these events by DispId 1 to 3, so a
    /// sink has to keep those numbers; the three delegates that follow mirror the method
    /// signatures.
    /// </summary>
    [ComImport]
    [InterfaceType(2)]
    [TypeLibType(4096)]
    [Guid("C3C35AFD-4063-4AE1-9728-5D43E8B6506C")]
    public interface IMessageListEvents {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnMessageListEntryAdded([In] int ID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnMessageListEntryRetracted([In] int ID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void OnMessageListEmptied();
    }

    /// <summary>
    /// ComVisible(false) keeps the delegate out of anything exported to COM; its signature equals
    /// OnMessageListEntryAdded's, as a handler for that event requires.
    /// </summary>
    [ComVisible(false)]
    public delegate void IMessageListEvents_OnMessageListEntryAddedEventHandler([In] int ID);

    [ComVisible(false)]
    public delegate void IMessageListEvents_OnMessageListEntryRetractedEventHandler([In] int ID);

    [ComVisible(false)]
    public delegate void IMessageListEvents_OnMessageListEmptiedEventHandler();

    /// <summary>
    /// Each get_/set_ pair is one indexed COM property split into methods, since C# cannot declare
    /// a named property with a parameter; SpecialName marks them as accessors, and both halves
    /// share one DispId (6 to 9), with the COM side choosing property-get or property-put.
    /// </summary>
    [ComImport]
    [TypeLibType(4160)]
    [Guid("3A33F1CF-D481-4094-BB8D-38EFC2FB3281")]
    public interface IMixParameters {
        /// <summary>
        /// Every accessor here takes the int Source index first, so each value is read and written
        /// per source rather than for the mix as a whole.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(6)]
        double get_SourceRatio([In] int Source);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(6)]
        void set_SourceRatio([In] int Source, [In] double Ratio);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(7)]
        int get_SourceColorBlack([In] int Source);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(7)]
        void set_SourceColorBlack([In] int Source, [In] int ColorBlack);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(8)]
        int get_SourceColorWhite([In] int Source);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(8)]
        void set_SourceColorWhite([In] int Source, [In] int ColorWhite);

        /// <summary>
        /// Inverted is an int, not a bool, so it crosses as a 32-bit integer rather than a
        /// VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(9)]
        int get_SourceInverted([In] int Source);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(9)]
        void set_SourceInverted([In] int Source, [In] int Inverted);
    }

    /// <summary>
    /// The ratio, black, white and inverted change events carry the same Source index and value
    /// types as the IMixParameters accessors, so a handler can update one source's entry directly.
    /// </summary>
    [ComImport]
    [TypeLibType(4096)]
    [Guid("4ADE6776-0DF6-4E31-91D6-7011D9B47282")]
    [InterfaceType(2)]
    public interface IMixParametersEvents {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnTypeChanged([In] enMixType MixType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnSourcesChanged([In] int Sources);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void OnSourceRatioChanged([In] int Source, [In] double Ratio);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void OnSourceColorBlackChanged([In] int Source, [In] int ColorBlack);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void OnSourceColorWhiteChanged([In] int Source, [In] int ColorWhite);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void OnSourceInvertedChanged([In] int Source, [In] int Inverted);
    }

    /// <summary>
    /// One delegate per IMixParametersEvents method, each with that method's parameters.
    /// </summary>
    [ComVisible(false)]
    public delegate void IMixParametersEvents_OnTypeChangedEventHandler([In] enMixType MixType);

    [ComVisible(false)]
    public delegate void IMixParametersEvents_OnSourcesChangedEventHandler([In] int Sources);

    [ComVisible(false)]
    public delegate void IMixParametersEvents_OnSourceRatioChangedEventHandler([In] int Source, [In] double Ratio);

    [ComVisible(false)]
    public delegate void IMixParametersEvents_OnSourceColorBlackChangedEventHandler([In] int Source, [In] int ColorBlack);

    [ComVisible(false)]
    public delegate void IMixParametersEvents_OnSourceColorWhiteChangedEventHandler([In] int Source, [In] int ColorWhite);

    [ComVisible(false)]
    public delegate void IMixParametersEvents_OnSourceInvertedChangedEventHandler([In] int Source, [In] int Inverted);

    /// <summary>
    /// WaitForState takes a requested state and a TimeOut and returns a MultiGisGasesState, so
    /// callers get a state back rather than a success flag.
    /// </summary>
    [ComImport]
    [Guid("6F518CCA-7AF3-45CD-B799-41777D1F38B3")]
    [TypeLibType(4160)]
    public interface IMultiGisGases {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        MultiGisGasesState WaitForState([In] MultiGisGasesState State, [In] int TimeOut);

        /// <summary>
        /// An indexed property getter written as a method; the result is marshalled as an interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MultiGisGas get_ItemByIndex([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void Inject();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void Stop();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void Purge();

        /// <summary>
        /// The gases come back as a SAFEARRAY mapped to System.Array, so callers must cast its
        /// elements; the application name is sent as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.SafeArray)]
        System.Array GetGasesInApplication([In, MarshalAs(UnmanagedType.BStr)] string GasApplication);
    }

    [ComImport]
    [Guid("29AC456B-6C16-4559-B1AF-2876337AAC65")]
    [TypeLibType(4096)]
    [InterfaceType(2)]
    public interface IMultiGisGasesEvents {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnStateChanged([In] MultiGisGasesState State);

        /// <summary>
        /// GasApplicationName arrives as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnGasApplicationChanged([In, MarshalAs(UnmanagedType.BStr)] string GasApplicationName);
    }

    [ComVisible(false)]
    public delegate void IMultiGisGasesEvents_OnStateChangedEventHandler([In] MultiGisGasesState State);

    [ComVisible(false)]
    public delegate void IMultiGisGasesEvents_OnGasApplicationChangedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string GasApplicationName);

    /// <summary>
    /// Both getters take an int and return a MultiGisUnit interface pointer; DispIds 2 and 3 keep
    /// them apart in dispatch calls.
    /// </summary>
    [ComImport]
    [Guid("90E1A004-6DA1-4690-BFAD-C304FFEC89B4")]
    [TypeLibType(4160)]
    public interface IMultiGis {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MultiGisUnit get_ItemByIndex([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MultiGisUnit get_ItemByUnit([In] int Index);
    }

    /// <summary>
    /// PhysicallyPresent, Name and Color declare only setters and ResetHistory only a getter, so
    /// managed code cannot compile the missing side; each declared accessor carries its property's
    /// DispId.
    /// </summary>
    [ComImport]
    [TypeLibType(4160)]
    [Guid("DD1529F4-1F0E-445D-9A92-D1E2FE20C947")]
    public interface IMultiGisGasService {
        /// <summary>
        /// A bool in a COM interface marshals as VARIANT_BOOL by default.
        /// </summary>
        [DispId(1)]
        bool PhysicallyPresent {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [param: In]
            set;
        }

        [DispId(2)]
        string Name {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Compatibility is marshalled as a SAFEARRAY in both directions.
        /// </summary>
        [DispId(3)]
        System.Array Compatibility {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.SafeArray)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param: In, MarshalAs(UnmanagedType.SafeArray)]
            set;
        }

        [DispId(4)]
        int Color {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [param: In]
            set;
        }

        /// <summary>
        /// ResetUptime takes DispId 5 between the properties' DispIds, showing that methods and
        /// properties share one DispId numbering.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void ResetUptime();

        [DispId(6)]
        System.Array ResetHistory {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            [return: MarshalAs(UnmanagedType.SafeArray)]
            get;
        }

        [DispId(7)]
        MultiGisGasExternalPort ExternalGasPort {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [param: In]
            set;
        }
    }


    /// <summary>
    /// WaitForState, On and Off use DispIds 2, 4 and 5; gaps do not matter for dispatch, but the
    /// dual vtable still follows declaration order.
    /// </summary>
    [ComImport]
    [TypeLibType(4160)]
    [Guid("3A2506FC-7871-46B8-BA96-F33F249A85DE")]
    public interface IMultiGisGas {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        MultiGisGasState WaitForState([In] MultiGisGasState State, [In] int TimeOut);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void On();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void Off();
    }

    /// <summary>
    /// Temperatures and duty cycle arrive as doubles and the controllable flag as a bool; a sink is
    /// matched by DispIds 1 to 6.
    /// </summary>
    [ComImport]
    [Guid("0DBCB5A6-EAB6-467E-B4B6-E6EB1593F650")]
    [TypeLibType(4096)]
    [InterfaceType(2)]
    public interface IMultiGisGasEvents {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnStateChanged([In] MultiGisGasState State);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnActualTemperatureChanged([In] double ActualTemperature);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void OnTargetTemperatureChanged([In] double TargetTemperature);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void OnControllableChanged([In] bool ControllableChanged);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void OnDutyCycleChanged([In] double DutyCycle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void OnMaxTemperatureFromLimitChanged([In] double MaxTemperatureFromLimit);
    }

    /// <summary>
    /// One delegate per IMultiGisGasEvents method, each with identical parameters.
    /// </summary>
    [ComVisible(false)]
    public delegate void IMultiGisGasEvents_OnStateChangedEventHandler([In] MultiGisGasState State);

    [ComVisible(false)]
    public delegate void IMultiGisGasEvents_OnActualTemperatureChangedEventHandler([In] double ActualTemperature);

    [ComVisible(false)]
    public delegate void IMultiGisGasEvents_OnTargetTemperatureChangedEventHandler([In] double TargetTemperature);

    [ComVisible(false)]
    public delegate void IMultiGisGasEvents_OnControllableChangedEventHandler([In] bool ControllableChanged);

    [ComVisible(false)]
    public delegate void IMultiGisGasEvents_OnDutyCycleChangedEventHandler([In] double DutyCycle);

    [ComVisible(false)]
    public delegate void IMultiGisGasEvents_OnMaxTemperatureFromLimitChangedEventHandler([In] double MaxTemperatureFromLimit);


    /// <summary>
    /// Only the enclosure pump and vent calls are declared, at DispIds 6 and 7, both without
    /// arguments.
    /// </summary>
    [ComImport]
    [Guid("64DAEB97-2DA2-4D52-918D-966686EDC1FE")]
    [TypeLibType(4160)]
    public interface IMultiGisUnit {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void PumpEnclosure();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void VentEnclosure();
    }

    [ComImport]
    [Guid("B18A1204-284C-44CB-BCD2-17587A16F9C3")]
    [TypeLibType(4096)]
    [InterfaceType(2)]
    public interface IMultiGisUnitEvents {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnGasesSettingsChanged();
    }

    [ComVisible(false)]
    public delegate void IMultiGisUnitEvents_OnGasesSettingsChangedEventHandler();

    /// <summary>
    /// IndexerName exposes the C# indexer this[Index] under the name ItemByIndex with DispId 1, so
    /// managed code indexes the service directly to get an IMultiGisGasService.
    /// </summary>
    [ComImport]
    [Guid("63A36114-4859-4A0D-961D-8253D680F3FC")]
    [TypeLibType(4160)]
    public interface IMultiGisService {
        [DispId(1)]
        [IndexerName("ItemByIndex")]
        IMultiGisGasService this[[In] int Index] {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }


    /// <summary>
    /// IUnknown-only and derived from IRetractableDevice: this vtable holds only the methods
    /// declared here, in declaration order after IUnknown's, so the sequence from Insert to
    /// SetMotionOverride must stay exactly as written.
    /// </summary>
    [ComImport]
    [InterfaceType(1)]
    [TypeLibType(256)]
    [Guid("61F848A8-4A84-4BA9-8029-D55A2090B6A4")]
    public interface IMultiGisNozzle : IRetractableDevice {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Insert();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Retract();

        [MethodImpl(MethodImplOptions.InternalCall)]
        MultiGisNozzleState WaitForNozzleState([In] MultiGisNozzleState State, [In] int TimeOut);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Vent();

        /// <summary>
        /// ComAliasName records the type library's alias names for the position and
        /// coordinate-system types; GetPosition takes the coordinate system in which the position
        /// is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("xTInstrument.MultiGisNozzlePosition")]
        MultiGisNozzlePosition GetPosition([In, ComAliasName("xTInstrument.MultiGisNozzleCoordinateSystem")] MultiGisNozzleCoordinateSystem coordinateSystem);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPosition([In, ComAliasName("xTInstrument.MultiGisNozzlePosition")] MultiGisNozzlePosition Position);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveInsertPosition();

        /// <summary>
        /// Jog takes a MultiGisNozzlePosition named velocity, so the same type carries both
        /// positions and speeds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Jog([In, ComAliasName("xTInstrument.MultiGisNozzlePosition")] MultiGisNozzlePosition velocity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopMove();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Home();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMotionOverride();
    }

    /// <summary>
    /// A single event, raised by dispatch at DispId 237; the delegate below matches its signature.
    /// </summary>
    [ComImport]
    [InterfaceType(2)]
    [Guid("2B1457B8-E68F-427C-AC1F-162E1F3C8684")]
    [TypeLibType(4096)]
    public interface IMultiGisNozzleEvents {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(237)]
        void OnNozzleStateChanged([In] MultiGisNozzleState State);
    }

    [ComVisible(false)]
    public delegate void IMultiGisNozzleEvents_OnNozzleStateChangedEventHandler([In] MultiGisNozzleState State);
}
