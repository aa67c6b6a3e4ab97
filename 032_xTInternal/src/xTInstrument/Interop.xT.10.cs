/*
 * Declares .NET wrappers for COM objects that control a manipulator, a manual exchange device, a
 * memento store, a message list, mix parameters and a multi-GIS unit with its gases and nozzles,
 * along with the value structs and enums passed to and from them. Each class is a ComImport
 * coclass whose extern InternalCall members are not implemented in .NET; the runtime forwards each
 * call to the matching member of the underlying COM object. The Sequential structs are marshaled
 * by value, so their field order and packing must match the native layout. Several enums use bit
 * values plus negative "mask" constants, which callers test with a bitwise AND.
 */
namespace xTInstrument
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ComSourceInterfaces("xTInstrument.IManipulatorEvents\0"), ClassInterface((short) 0), Guid("9AACCA71-3DC6-46ED-A5C7-1820F33F2DB4")]
    public partial class ManipulatorClass : IManipulator, Manipulator, IManipulatorEvents_Event
    {
        /// <summary>
        /// The coordinateSystem argument picks which frame the returned position is expressed in.
        /// Because PreserveSig is not set, a failing HRESULT from the COM side reaches the caller
        /// as an exception, not as a return value; this applies to every extern member here.
        /// </summary>
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("xTInstrument.ManipulatorPosition")]
        public virtual extern ManipulatorPosition GetPosition([In] enManipulatorCoordinateSystem coordinateSystem);
        /// <summary>
        /// Both limits come back through out parameters, so the caller receives two separate
        /// ManipulatorPosition values from one COM round trip.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        public virtual extern void GetPositionLimits([ComAliasName("xTInstrument.ManipulatorPosition")] out ManipulatorPosition positionMinimum, [ComAliasName("xTInstrument.ManipulatorPosition")] out ManipulatorPosition positionMaximum);
        /// <summary>
        /// FromPosition carries its own coordinateSystem field, while the second argument names the
        /// target frame, so one call converts between two frames.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        [return: ComAliasName("xTInstrument.ManipulatorPosition")]
        public virtual extern ManipulatorPosition ConvertCoordinates([In, ComAliasName("xTInstrument.ManipulatorPosition")] ManipulatorPosition FromPosition, [In] enManipulatorCoordinateSystem coordinateSystem);
        /// <summary>
        /// The result is marshaled as a BSTR and arrives as a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string InitializeManipulator();
        /// <summary>
        /// Move and MoveRelative take the same arguments; only the COM side decides how Position is
        /// applied. The synchronous flag is passed through unchanged, and whether the call waits
        /// for the motion is left to the COM object.
        /// </summary>
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move([ComAliasName("xTInstrument.ManipulatorPosition"), In] ManipulatorPosition Position, [In] bool synchronous);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)]
        public virtual extern void MoveRelative([ComAliasName("xTInstrument.ManipulatorPosition"), In] ManipulatorPosition Position, [In] bool synchronous);
        /// <summary>
        /// Speed reuses the position struct, so its x, y, z, r and axisMask fields are read as
        /// per-axis rates rather than coordinates.
        /// </summary>
        [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Jog([ComAliasName("xTInstrument.ManipulatorPosition"), In] ManipulatorPosition Speed);
        /// <summary>
        /// The managed side keeps no motion state, so this is the only way shown to end a motion
        /// started by Jog or by an asynchronous move.
        /// </summary>
        [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopMove();
        [DispId(0x6002000a), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLicence();
        /// <summary>
        /// SavePosition and LoadPosition use the same enManipulatorAlignPosition key, so a position
        /// can only be loaded under the kind it was saved under.
        /// </summary>
        [DispId(0x6002000b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SavePosition([In] enManipulatorAlignPosition PositionType);
        /// <summary>
        /// The loaded position is returned through pPosition, not as the method's return value.
        /// </summary>
        [DispId(0x6002000c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadPosition([ComAliasName("xTInstrument.ManipulatorPosition")] out ManipulatorPosition pPosition, [In] enManipulatorAlignPosition PositionType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000d)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string PrepareSystemForAlignment();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000e)]
        public virtual extern void InsertToPosition([ComAliasName("xTInstrument.ManipulatorPosition"), In] ManipulatorPosition Position, [In] bool synchronous);
        /// <summary>
        /// Rotate and RotateRelative share a signature. The two flags are forwarded as COM
        /// booleans, and the angle is forwarded as it is.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000f)]
        public virtual extern void Rotate([In] double dAngleRadians, [In] bool compucentric, [In] bool synchronous);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)]
        public virtual extern void RotateRelative([In] double dAngleRadians, [In] bool compucentric, [In] bool synchronous);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020011)]
        public virtual extern void Home();
    }


    /// <summary>
    /// Sequential layout with Pack=8 keeps the four doubles 8-byte aligned in declaration order;
    /// reordering or inserting fields would break the by-value marshaling to COM.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct ManipulatorPosition
    {
        public double x;
        public double y;
        public double z;
        public double r;
        /// <summary>
        /// The value of axisMask is set by the caller and sent to the COM side along with the
        /// coordinates.
        /// </summary>
        public enManipulatorAxisMask axisMask;
        /// <summary>
        /// This field lets one struct carry its own frame, which ConvertCoordinates depends on.
        /// </summary>
        public enManipulatorCoordinateSystem coordinateSystem;
    }

    [ComImport, ClassInterface((short)0), ComSourceInterfaces("xTInstrument.IManualExchangeDeviceEvents\0"), Guid("DCF1BA78-8FF5-4D72-9EB8-4022B98C446B")]
    public partial class ManualExchangeDeviceClass : IManualExchangeDevice, ManualExchangeDevice, IManualExchangeDeviceEvents_Event, IExchangeDevice
    {
        /// <summary>
        /// Vent and Pump carry explicit DispIds, while GetName and GetState rely on the interface
        /// order for dispatch.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Vent();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Pump();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();
        /// <summary>
        /// The value returned is an ExchangeDeviceState, not the ManualExchangeDeviceState enum
        /// declared further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ExchangeDeviceState GetState();
    }

    [ComImport, ClassInterface((short)0), Guid("C6ED452B-078A-4B14-AB07-540EAA4E5B47"), ComSourceInterfaces("xTInstrument.IMementoEvents\0")]
    public partial class MementoClass : IMemento, Memento, IMementoEvents_Event
    {
        /// <summary>
        /// Find takes the item name as a BSTR and returns the item as a COM interface pointer; Name
        /// does the reverse lookup.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IMementoItem Find([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Name([In, MarshalAs(UnmanagedType.Interface)] IMementoItem pIItem);
        /// <summary>
        /// The result is typed as the Memento coclass interface, so it can be used like the
        /// original object.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Memento Clone();
    }


    [ComImport, ClassInterface((short)0), ComSourceInterfaces("xTInstrument.IMessageListEvents\0"), Guid("965CDEB3-65F3-453D-9540-22698C8799DE"), TypeLibType((short) 2)]
    public partial class MessageListClass : IMessageList, MessageList, IMessageListEvents_Event, IMessageListManagement, IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM enumerator id. The custom marshaler turns the returned
        /// IEnumVARIANT into a .NET IEnumerator, which lets foreach iterate the list directly.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void Empty();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MessageEntry get_ItemByID([In] int ID);
        /// <summary>
        /// hr is marshaled with UnmanagedType.Error, so the int is passed as an HRESULT. The other
        /// text arguments are passed as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int AddMessageEntry([In] enMessageListEntryType Type, [In, MarshalAs(UnmanagedType.BStr)] string SourceName, [In, MarshalAs(UnmanagedType.BStr)] string InterfaceName, [In, MarshalAs(UnmanagedType.Error)] int hr, [In, MarshalAs(UnmanagedType.BStr)] string Description);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RetractMessageEntry([In] int nID);
    }


    [ComImport, ClassInterface((short)0), ComSourceInterfaces("xTInstrument.IMixParametersEvents\0"), Guid("05D2D783-EDC2-42B1-BD36-ECA0C05AB2B6")]
    public partial class MixParametersClass : IMixParameters, MixParameters, IMixParametersEvents_Event
    {
        /// <summary>
        /// Each get_/set_ pair shares a DispId because COM property get and put accessors use one
        /// id; Source works as the index of the property, so every source has its own ratio, black,
        /// white and inverted value.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_SourceRatio([In] int Source);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void set_SourceRatio([In] int Source, [In] double Ratio);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_SourceColorBlack([In] int Source);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern void set_SourceColorBlack([In] int Source, [In] int ColorBlack);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_SourceColorWhite([In] int Source);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_SourceColorWhite([In] int Source, [In] int ColorWhite);
        /// <summary>
        /// Inverted is exchanged as an int, not a bool, so any nonzero value reaches the COM side
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern int get_SourceInverted([In] int Source);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern void set_SourceInverted([In] int Source, [In] int Inverted);
    }

    /// <summary>
    /// Plain sequential values, not bit flags, so compare them with equality.
    /// </summary>
    public enum ModuleStatus
    {
        ModuleStatusUnavailable = 0,
        ModuleStatusAvailable = 1,
        ModuleStatusLimited = 2
    }

    [ComImport, ClassInterface((short)0), Guid("68E3A59C-463B-4564-AE44-9D52872C2397")]
    public class MultiGisClass : IMultiGis, MultiGis
    {
        /// <summary>
        /// Both accessors return a MultiGisUnit interface; one selects by position and the other by
        /// unit, each through an int argument.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MultiGisUnit get_ItemByIndex([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MultiGisUnit get_ItemByUnit([In] int Index);
    }

    [ComImport, ClassInterface((short)0), ComSourceInterfaces("xTInstrument.IMultiGisGasEvents\0"), Guid("4DD4363E-12CD-4116-974C-76DF2FAB7DFE")]
    public partial class MultiGisGasClass : IMultiGisGas, MultiGisGas, IMultiGisGasEvents_Event
    {
        /// <summary>
        /// The state argument and the return value use MultiGisGasState, whose mask members let one
        /// call ask for a group of states. TimeOut is forwarded unchanged.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern MultiGisGasState WaitForState([In] MultiGisGasState State, [In] int TimeOut);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void On();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Off();
    }

    /// <summary>
    /// The event kinds are distinct numbers, not bits, so one value names exactly one change.
    /// </summary>
    public enum MultiGisGasEvent
    {
        MultiGisGasEventStateChanged = 1,
        MultiGisGasEventActualTemperatureChanged = 2,
        MultiGisGasEventTargetTemperatureChanged = 3,
        MultiGisGasEventControllableChanged = 4,
        MultiGisGasEventDutyCycleChanged = 5,
        MultiGisGasEventMaxTemperatureFromLimitChanged = 6
    }

    public enum MultiGisGasExternalPort
    {
        MultiGisGasExternalPortNone = 0,
        MultiGisGasExternalPortOne = 1,
        MultiGisGasExternalPortTwo = 2
    }

    /// <summary>
    /// States from Offline to Purging are single bits, 1 through 128, so a value can be tested
    /// against the masks below with a bitwise AND.
    /// </summary>
    public enum MultiGisGasState
    {
        MultiGisGasStateUnknown = 0,
        MultiGisGasStateOffline = 1,
        MultiGisGasStateOff = 2,
        MultiGisGasStateHeating = 4,
        MultiGisGasStateCooling = 8,
        MultiGisGasStateReady = 16,
        MultiGisGasStatePreparing = 32,
        MultiGisGasStateInject = 64,
        MultiGisGasStatePurging = 128,
        /// <summary>
        /// -2 in two's complement is every bit except bit 0, so it matches Off through Purging and
        /// excludes Offline (1) and Unknown (0).
        /// </summary>
        MultiGisGasStateMaskOnline = -2,
        /// <summary>
        /// -16 clears the low four bits, so it matches Ready (16), Preparing, Inject and Purging,
        /// and excludes Off (2), Heating (4) and Cooling (8).
        /// </summary>
        MultiGisGasStateMaskOn = -16,
        /// <summary>
        /// -32 clears the low five bits, leaving Preparing (32), Inject (64) and Purging (128); for
        /// example Ready &amp; -32 is 0, while Inject &amp; -32 is 64.
        /// </summary>
        MultiGisGasStateMaskFlowing = -32
    }

    public enum MultiGisGasTemperatureMode
    {
        MultiGisGasTemperatureModeHeated = 0,
        MultiGisGasTemperatureModeCooled = 1
    }

    [ComImport, ClassInterface((short)0), ComSourceInterfaces("xTInstrument.IMultiGisGasesEvents\0"), Guid("9FFE5A6B-6A5A-4DA6-9614-3179C9DE5AE4")]
    public partial class MultiGisGasesClass : IMultiGisGases, MultiGisGases, IMultiGisGasesEvents_Event
    {
        /// <summary>
        /// The state argument and the return value use MultiGisGasesState, so its mask values can
        /// be passed to wait for a group of states.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern MultiGisGasesState WaitForState([In] MultiGisGasesState State, [In] int TimeOut);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MultiGisGas get_ItemByIndex([In] int Index);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Inject();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern void Stop();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern void Purge();
        /// <summary>
        /// The SafeArray arrives as an untyped System.Array, so the caller must cast its elements.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        [return: MarshalAs(UnmanagedType.SafeArray)]
        public virtual extern Array GetGasesInApplication([In, MarshalAs(UnmanagedType.BStr)] string GasApplication);
    }

    public enum MultiGisGasesEvent
    {
        MultiGisGasesEventStateChanged = 1,
        MultiGisGasesEventGasApplicationChanged = 2
    }

    /// <summary>
    /// Offline through Purging are single bits, from 1 to 32.
    /// </summary>
    public enum MultiGisGasesState
    {
        MultiGisGasesStateUnknown = 0,
        MultiGisGasesStateOffline = 1,
        MultiGisGasesStateHeating = 2,
        MultiGisGasesStateClosed = 4,
        MultiGisGasesStatePreparing = 8,
        MultiGisGasesStateInject = 16,
        MultiGisGasesStatePurging = 32,
        /// <summary>
        /// -2 keeps every bit but bit 0, so it matches Heating through Purging but not Offline.
        /// </summary>
        MultiGisGasesStateMaskOnline = -2,
        /// <summary>
        /// -8 clears bits 0 to 2, so it matches Preparing (8), Inject (16) and Purging (32) and
        /// excludes Closed (4) and Heating (2).
        /// </summary>
        MultiGisGasesStateMaskFlowing = -8
    }

    /// <summary>
    /// Axis values are single bits that combine with OR, for example X|Z gives 5.
    /// </summary>
    public enum MultiGisNozzleAxisMask
    {
        MultiGisNozzleNoAxes = 0,
        MultiGisNozzleAxisX = 1,
        MultiGisNozzleAxisY = 2,
        MultiGisNozzleAxisZ = 4,
        /// <summary>
        /// 7 is X|Y|Z, which is 1+2+4.
        /// </summary>
        MultiGisNozzleAllAxes = 7
    }

    [ComImport, ClassInterface((short)0), Guid("D952A57F-0209-429C-B597-A6AF2C91E242"), ComSourceInterfaces("xTInstrument.IRetractableDeviceEvents\0xTInstrument.IMultiGisNozzleEvents\0")]
    public partial class MultiGisNozzleClass : IMultiGisNozzle, MultiGisNozzle, IRetractableDeviceEvents_Event, IMultiGisNozzleEvents_Event
    {
        /// <summary>
        /// None of these members has a DispId, so calls through dispatch depend on the interface
        /// definition alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Insert();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Retract();
        /// <summary>
        /// The State argument can be a mask such as MultiGisNozzleStateMaskOnline, and the value
        /// returned is a MultiGisNozzleState.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern MultiGisNozzleState WaitForNozzleState([In] MultiGisNozzleState State, [In] int TimeOut);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Vent();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("xTInstrument.MultiGisNozzlePosition")]
        public virtual extern MultiGisNozzlePosition GetPosition([ComAliasName("xTInstrument.MultiGisNozzleCoordinateSystem"), In] MultiGisNozzleCoordinateSystem coordinateSystem);
        /// <summary>
        /// The position carries its own axisMask and coordinateSystem, and both are sent with the
        /// coordinates.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPosition([ComAliasName("xTInstrument.MultiGisNozzlePosition"), In] MultiGisNozzlePosition Position);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveInsertPosition();
        /// <summary>
        /// velocity reuses the position struct, so its x, y and z are read as rates, filtered by
        /// axisMask.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Jog([ComAliasName("xTInstrument.MultiGisNozzlePosition"), In] MultiGisNozzlePosition velocity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopMove();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Home();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMotionOverride();
    }

    /// <summary>
    /// The frames are single bits, so a set of them can be ORed into one value.
    /// </summary>
    public enum MultiGisNozzleCoordinateSystem
    {
        MultiGisNozzleCoordinateRaw = 1,
        MultiGisNozzleCoordinateEBeam = 2,
        MultiGisNozzleCoordinateIBeam = 4,
        MultiGisNozzleCoordinateStage = 8,
        /// <summary>
        /// 15 is Raw|EBeam|IBeam|Stage, which is 1+2+4+8.
        /// </summary>
        MultiGisNozzleCoordinateAll = 15
    }

    public enum MultiGisNozzleEvent
    {
        MultiGisNozzleEventStateChanged = 237
    }

    /// <summary>
    /// With two int-based enums after three doubles, the struct is 32 bytes under Pack=8, and its
    /// field order must match the native struct.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct MultiGisNozzlePosition
    {
        public double x;
        public double y;
        public double z;
        /// <summary>
        /// The ComAliasName attributes only record the COM type names; they do not change how the
        /// fields are laid out.
        /// </summary>
        [ComAliasName("xTInstrument.MultiGisNozzleAxisMask")]
        public MultiGisNozzleAxisMask axisMask;
        [ComAliasName("xTInstrument.MultiGisNozzleCoordinateSystem")]
        public MultiGisNozzleCoordinateSystem coordinateSystem;
    }

    /// <summary>
    /// Like the other state enums, these are single-bit values, here from 1 to 0x20, so a mask test
    /// uses AND.
    /// </summary>
    public enum MultiGisNozzleState
    {
        MultiGisNozzleStateUnknown = 0,
        MultiGisNozzleStateOffline = 1,
        MultiGisNozzleStateRetracted = 2,
        MultiGisNozzleStateRetracting = 4,
        MultiGisNozzleStateInserting = 8,
        MultiGisNozzleStateInserted = 0x10,
        MultiGisNozzleStateVenting = 0x20,
        /// <summary>
        /// -2 matches every state bit except Offline (1), so Retracted through Venting all count as
        /// online.
        /// </summary>
        MultiGisNozzleStateMaskOnline = -2
    }

    /// <summary>
    /// Nine doubles in declaration order make a 72-byte struct; the order has to stay as it is for
    /// marshaling.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct MultiGisNozzleTransformSettings
    {
        public double offsetA;
        public double offsetB;
        public double offsetC;
        public double offsetX;
        public double offsetY;
        public double offsetZ;
        public double yaw;
        public double pitch;
        public double roll;
    }

    [ComImport, Guid("082D687F-19AB-4E10-9D3A-37A997594AA4"), ClassInterface((short)0), ComSourceInterfaces("xTInstrument.IMultiGisUnitEvents\0")]
    public partial class MultiGisUnitClass : IMultiGisUnit, MultiGisUnit, IMultiGisUnitEvents_Event
    {
        /// <summary>
        /// PumpEnclosure and VentEnclosure take no arguments and return nothing, so any result is
        /// seen only through events or later queries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void PumpEnclosure();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void VentEnclosure();
    }

    public enum MultiGisUnitEvent
    {
        MultiGisUnitGasesSettingsChanged = 1
    }

    /// <summary>
    /// These values count up from 0 to 4 rather than being bits, so they cannot be combined or
    /// masked.
    /// </summary>
    public enum ManualExchangeDeviceState
    {
        ManualExchangeDeviceState_Unknown = 0,
        ManualExchangeDeviceState_Pumping = 1,
        ManualExchangeDeviceState_Pumped = 2,
        ManualExchangeDeviceState_Venting = 3,
        ManualExchangeDeviceState_Vented = 4
    }

}
