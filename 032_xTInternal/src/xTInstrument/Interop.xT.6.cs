namespace xTInstrument
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Load Lock Device that supports recovery of a load lock at door opening. The main function of the recovery is to recover errors that left the robot in a load lock.
    /// </summary>
    [TypeLibType((short) 0x1040), Guid("474941B8-1EA4-44CD-8306-573454C9B33A"), ComImport]
    public interface ILoadLockForStageOnDoorRecovery
    {
        /// <summary>
        /// The Error Code
        /// </summary>
        [DispId(1)]
        Common.ParameterInteger ErrorCode { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Actual active step of the recovery step machine. Contains the passive recovery step, if no recovery active.
        /// </summary>
        [DispId(2)]
        Common.ParameterInteger ActiveStep { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Action property to execute the recovery step for actual <see cref="ActiveStep" />.
        /// </summary>
        [DispId(3)]
        Common.Action RecoverActiveStep { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Delivers the count of the recovery steps.
        /// </summary>
        /// <param name="ErrorCode">[in] Error Code.</param>
        /// <param name="StepCount">[out] Count of the Recovery Steps.</param>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void GetRecoveryStepCount([In] int ErrorCode, out int StepCount);
        /// <summary>
        /// Delivers the name of the recovery step.
        /// </summary>
        /// <param name="ErrorCode">[in]Error Code.</param>
        /// <param name="RecoveryStep">[in]Step Index.</param>
        /// <param name="StepName">[out]Step Name.</param>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void GetRecoveryStepName([In] int ErrorCode, [In] int RecoveryStep, [MarshalAs(UnmanagedType.BStr)] out string StepName);
    }

    /// <summary>
    /// Click this item to view the Events for the Load Lock Exchange Device
    /// </summary>
    [InterfaceType((short) 2), TypeLibType((short) 0x1000), Guid("1AEE5557-1805-4785-95C4-CB021D5C754C"), ComImport]
    public interface ILoadlockExchangeDeviceEvents
    {
        /// <summary>
        /// Device State Changed.
        /// </summary>
        /// <param name="State">[in]New State.</param>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void OnStateChanged([In] LoadlockExchangeDeviceState State);
    }

    /// <summary>
    /// Handler for ILoadlockExchangeDeviceEvents.OnStateChanged. It takes
    /// LoadlockExchangeDeviceState, not ManualExchangeDeviceState. The two state enums are distinct
    /// types, so a handler written for one device cannot be attached to the other.
    /// ComVisible(false) keeps the delegate out of the COM-visible surface.
    /// </summary>
    [ComVisible(false)]
    public delegate void ILoadlockExchangeDeviceEvents_OnStateChangedEventHandler([In] LoadlockExchangeDeviceState State);

    /// <summary>
    /// Handler shape for IManipulatorEvents.OnFunctionalityStateChanged at DispId 0xcb.
    /// ComVisible(false) keeps this managed-only delegate out of any exported type library; it
    /// exists only so managed code can subscribe. The argument type must stay identical to the
    /// interface method's, or the handler can no longer be bound to that event.
    /// </summary>
    [ComVisible(false)]
    public delegate void IManipulatorEvents_OnFunctionalityStateChangedEventHandler([In] enManipulatorFunctionalityState functionalstate);

    /// <summary>
    /// Matches IManipulatorEvents.OnPositionChanged. The event carries only the coordinate system,
    /// not the new position. A handler that needs coordinates must call IManipulator.GetPosition
    /// with the received value. IManipulatorFclEvents uses the same DispId 0xc9 with two ints
    /// (event id and data), so handlers of this type cannot be attached to that interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void IManipulatorEvents_OnPositionChangedEventHandler([In] enManipulatorCoordinateSystem coordinates);

    /// <summary>
    /// Parameter name keeps the spelling "proccessingstate" used in IManipulatorEvents, so the two
    /// signatures line up member for member. The type must stay enManipulatorProcessingState. The
    /// Fcl variant of this event at DispId 0xca passes a raw int instead, and no delegate is
    /// declared for it here.
    /// </summary>
    [ComVisible(false)]
    public delegate void IManipulatorEvents_OnProcessingStateChangedEventHandler([In] enManipulatorProcessingState proccessingstate);

    /// <summary>
    /// IManipulatorEvents interface contains the events : Position, ProcessingState, FunctionalityState
    /// </summary>
    [InterfaceType((short) 2), TypeLibType((short) 0x1000), Guid("C8058EC6-E10C-4AA9-8934-74795DDD382F"), ComImport]
    public interface IManipulatorFclEvents
    {
        /// <summary>
        /// OnPostionChanged Event.
        /// </summary>
        /// <param name="nEventID">Event ID</param>
        /// <param name="nData">The new ManipulatorPosition</param>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)]
        void OnPositionChanged(int nEventID, int nData);
        /// <summary>
        /// OnProcessingStateChanged Event.
        /// </summary>
        /// <param name="nEventID">Event ID</param>
        /// <param name="nData">The new ProcessingState</param>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)]
        void OnProcessingStateChanged(int nEventID, int nData);
        /// <summary>
        /// OnFunctionalityStateChanged Event.
        /// </summary>
        /// <param name="nEventID">Event ID</param>
        /// <param name="nData">The new FunctionalityState</param>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)]
        void OnFunctionalityStateChanged(int nEventID, int nData);
    }

    /// <summary>
    /// Interface of the manipulator
    /// </summary>
    [TypeLibType((short) 0x1040), Guid("FAFE56E0-93D4-40A6-9A9E-101CA2F174CF"), ComImport]
    public interface IManipulator
    {
        /// <summary>
        /// Get the Position from the manipulator.
        /// </summary>
        /// <param name="coordinateSystem">[in]Option:Coordinate system used to get the position.</param>
        /// <returns>ManipulatorPosition</returns>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        [return: ComAliasName("xTInstrument.ManipulatorPosition")]
        ManipulatorPosition GetPosition([In] enManipulatorCoordinateSystem coordinateSystem);
        /// <summary>
        /// Get the  limits positions
        /// </summary>
        /// <param name="positionMinimum">[out] ManipulatorPosition</param>
        /// <param name="positionMaximum">[out] ManipulatorPosition</param>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        void GetPositionLimits([ComAliasName("xTInstrument.ManipulatorPosition")] out ManipulatorPosition positionMinimum, [ComAliasName("xTInstrument.ManipulatorPosition")] out ManipulatorPosition positionMaximum);
        /// <summary>
        /// Conversion of Coordinates.
        /// </summary>
        /// <param name="FromPosition">[in]position</param>
        /// <param name="coordinateSystem">[in]coordinate System</param>
        /// <returns>ManipulatorPosition</returns>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        [return: ComAliasName("xTInstrument.ManipulatorPosition")]
        ManipulatorPosition ConvertCoordinates([ComAliasName("xTInstrument.ManipulatorPosition"), In] ManipulatorPosition FromPosition, [In] enManipulatorCoordinateSystem coordinateSystem);
        /// <summary>
        /// Initialize the manipulator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string InitializeManipulator();
        /// <summary>
        /// Move to any position
        /// </summary>
        /// <param name="Position">[in]ManipulatorPosition</param>
        /// <param name="synchronous">[in]Synchronous</param>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)]
        void Move([ComAliasName("xTInstrument.ManipulatorPosition"), In] ManipulatorPosition Position, [In] bool synchronous);
        /// <summary>
        /// Move relative to current position
        /// </summary>
        /// <param name="Position">[in]ManipulatorPosition</param>
        /// <param name="synchronous">[in]Synchronous</param>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)]
        void MoveRelative([ComAliasName("xTInstrument.ManipulatorPosition"), In] ManipulatorPosition Position, [In] bool synchronous);
        /// <summary>
        /// Move with constant speed
        /// </summary>
        /// <param name="Speed">[in]ManipulatorPosition with constant speed</param>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020008)]
        void Jog([ComAliasName("xTInstrument.ManipulatorPosition"), In] ManipulatorPosition Speed);
        /// <summary>
        /// Stop movement
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        void StopMove();
        /// <summary>
        /// Get the Licence Key
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLicence();
        /// <summary>
        /// Saves the actual position into Memento registry
        /// </summary>
        /// <param name="PositionType">[in]Position Type</param>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000b)]
        void SavePosition([In] enManipulatorAlignPosition PositionType);
        /// <summary>
        /// Loads a predefined position from Memento registry.
        /// </summary>
        /// <param name="pPosition">[out] ManipulatorPosition</param>
        /// <param name="PositionType">[in]Position Type</param>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)]
        void LoadPosition([ComAliasName("xTInstrument.ManipulatorPosition")] out ManipulatorPosition pPosition, [In] enManipulatorAlignPosition PositionType);
        /// <summary>
        /// Prepares the total system for manual alignment.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000d)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string PrepareSystemForAlignment();
        /// <summary>
        /// Insert wafer to position with no corrections.
        /// </summary>
        /// <param name="Position">[in]Position</param>
        /// <param name="synchronous">[in]Synchronous</param>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000e)]
        void InsertToPosition([ComAliasName("xTInstrument.ManipulatorPosition"), In] ManipulatorPosition Position, [In] bool synchronous);
        /// <summary>
        /// Rotates to a given angle in radians.
        /// </summary>
        /// <param name="dAngleRadians">[in]angle in radians.</param>
        /// <param name="compucentric">[in]Compucentric</param>
        /// <param name="synchronous">[in]Synchronous</param>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000f)]
        void Rotate([In] double dAngleRadians, [In] bool compucentric, [In] bool synchronous);
        /// <summary>
        /// Rotates relative to the actual angle position.
        /// </summary>
        /// <param name="dAngleRadians">[in]angle in radians</param>
        /// <param name="compucentric">[in]Compucentric</param>
        /// <param name="synchronous">[in]synchronous</param>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)]
        void RotateRelative([In] double dAngleRadians, [In] bool compucentric, [In] bool synchronous);
        /// <summary>
        /// Initializes the manipulator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020011)]
        void Home();
    }

    /// <summary>
    /// IManipulatorEvents interface contains the events : Position, ProcessingState, FunctionalityState
    /// </summary>
    [InterfaceType((short) 2), TypeLibType((short) 0x1000), Guid("CFFDDA8F-1952-4E43-A675-3FA19F3DE3AB"), ComImport]
    public interface IManipulatorEvents
    {
        /// <summary>
        /// OnPostionChanged Event.
        /// </summary>
        /// <param name="coordinates">[in] ManipulatorCoordinates</param>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)]
        void OnPositionChanged([In] enManipulatorCoordinateSystem coordinates);
        /// <summary>
        /// OnProcessingStateChanged Event.
        /// </summary>
        /// <param name="proccessingstate">[in] ProccessingState</param>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)]
        void OnProcessingStateChanged([In] enManipulatorProcessingState proccessingstate);
        /// <summary>
        /// OnFunctionalityStateChanged Event.
        /// </summary>
        /// <param name="functionalstate">[in] FunctionalityState</param>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)]
        void OnFunctionalityStateChanged([In] enManipulatorFunctionalityState functionalstate);
    }

    /// <summary>
    /// Service interface methods to the manual exchange device
    /// </summary>
    [TypeLibType((short) 0x1040), Guid("890C5EE2-47A3-46BD-8762-AD4536AA2317"), ComImport]
    public interface IManualExchangeDevice
    {
        /// <summary>
        /// Vents the load lock, starts if the pump was stopped.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void Vent();
        /// <summary>
        /// Stops venting and starts the pump.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void Pump();
    }

    /// <summary>
    /// Click this item to view the Events for the Load Lock Exchange Device
    /// </summary>
    [InterfaceType((short) 2), TypeLibType((short) 0x1000), Guid("181ECE7C-8EEE-4847-AE64-3E1CB2FBA6CC"), ComImport]
    public interface IManualExchangeDeviceEvents
    {
        /// <summary>
        /// Device State Changed.
        /// </summary>
        /// <param name="State">[in] New State</param>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void OnStateChanged([In] ManualExchangeDeviceState State);
        /// <summary>
        /// Device Vent-State Changed.
        /// </summary>
        /// <param name="VentState">[in] New Vent State</param>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void OnVentStateChanged([In] CommandState VentState);
        /// <summary>
        /// Device Pump State Changed.
        /// </summary>
        /// <param name="PumpState">[in] New Pump State</param>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void OnPumpStateChanged([In] CommandState PumpState);
    }

    /// <summary>
    /// Pump and vent events both carry CommandState. The argument alone does not say which
    /// operation changed, so separate delegate types are kept and a handler must be attached to the
    /// matching event. Pump is DispId 3 and vent is DispId 2 on IManualExchangeDeviceEvents.
    /// </summary>
    [ComVisible(false)]
    public delegate void IManualExchangeDeviceEvents_OnPumpStateChangedEventHandler([In] CommandState PumpState);

    /// <summary>
    /// Mirrors IManualExchangeDeviceEvents.OnStateChanged, DispId 1. This is the overall device
    /// state, separate from the vent and pump command states, which arrive through their own
    /// events. ComVisible(false) keeps the delegate out of the exported COM surface.
    /// </summary>
    [ComVisible(false)]
    public delegate void IManualExchangeDeviceEvents_OnStateChangedEventHandler([In] ManualExchangeDeviceState State);

    /// <summary>
    /// Mirrors OnVentStateChanged, DispId 2. It reports the state of the command started by
    /// IManualExchangeDevice.Vent. Because it shares the CommandState type with the pump event,
    /// swapping the subscriptions would compile without error but report the wrong operation.
    /// </summary>
    [ComVisible(false)]
    public delegate void IManualExchangeDeviceEvents_OnVentStateChangedEventHandler([In] CommandState VentState);

    /// <summary>
    /// Events for the manual loader
    /// </summary>
    [InterfaceType((short) 2), TypeLibType((short) 0x1000), Guid("68BF979F-BDAA-4FDD-ABFE-60644A2CAF5E"), ComImport]
    public interface IManualLoaderEvents
    {
        /// <summary>
        /// Device state changed.
        /// </summary>
        /// <param name="State">[in] New device state</param>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnStateChanged([In] enManualLoaderState State);
    }

    /// <summary>
    /// Mirrors IManualLoaderEvents.OnStateChanged, DispId 1, with an enManualLoaderState argument.
    /// ComVisible(false) keeps the delegate managed-only. The [In] attribute matches the interface
    /// method, so the argument is marshaled in one direction only.
    /// </summary>
    [ComVisible(false)]
    public delegate void IManualLoaderEvents_OnStateChangedEventHandler([In] enManualLoaderState State);

    /// <summary>
    /// IMemento interface
    /// </summary>
    [TypeLibType((short) 0x10c0), Guid("547A7C34-E2E0-4545-8298-361573587878"), ComImport]
    public interface IMemento : IMementoSection
    {
        /// <summary>
        /// Find an item in the memento
        /// </summary>
        /// <param name="Name">[in] Item's name to find</param>
        /// <returns> IMementoItem found</returns>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMementoItem Find([In, MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Returns the Name of an Item
        /// </summary>
        /// <param name="pIItem">[in] Name of the item</param>
        /// <returns>Name of the item</returns>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]

        string Name([In, MarshalAs(UnmanagedType.Interface)] IMementoItem pIItem);

        /// <summary>
        /// Clone the MementoSection
        /// </summary>
        /// <returns> Returns the cloned memento.</returns>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]

        Memento Clone();
    }

    /// <summary>
    /// Events of the memento
    /// </summary>
    [TypeLibType((short) 0x1040), Guid("7C5B84B4-65F6-4D46-BF15-5C4D3BD3647F"), ComImport]
    public interface IMementoEvents
    {
        /// <summary>
        /// Memento changed.
        /// </summary>
        /// <param name="pIMemento">[in] Changed memento</param>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void OnMementoChanged([In, MarshalAs(UnmanagedType.Interface)] Memento pIMemento);
    }

    /// <summary>
    /// The changed memento arrives as a Memento reference marshaled as a COM interface pointer,
    /// matching IMementoEvents.OnMementoChanged. The handler receives the live object rather than a
    /// copy; IMemento.Clone exists for callers that need a separate snapshot.
    /// </summary>
    [ComVisible(false)]
    public delegate void IMementoEvents_OnMementoChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] Memento pIMemento);

    /// <summary>
    /// Declared as an IUnknown-only interface, unlike the dispatch-based ones in this file, so
    /// calls bind by vtable slot rather than by DispId. Member order must therefore match the
    /// native layout exactly: adding, removing or reordering members shifts every slot after them.
    /// The DispId attributes here do not affect how calls are routed.
    /// </summary>
    [InterfaceType((short) 1), TypeLibType((short) 0x110), Guid("68017A84-6310-4BA6-980E-E8B07647E7C1"), ComImport]
    public interface IMementoInternal
    {
        /// <summary>
        /// Write-only: there is a setter and no getter. IMementoItem.Parent exposes only a getter,
        /// so this is the only member shown that assigns an item's parent. The value is passed to
        /// the native side as a COM interface pointer.
        /// </summary>
        [DispId(1)]
        IMementoItem Parent { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

    }

    /// <summary>
    /// IMementoItem interface
    /// </summary>
    [DefaultMember("Value"), TypeLibType((short) 0x10c0), Guid("33CF073E-7AA5-4BB0-82C0-FAE6B3F61F77"), ComImport]
    public interface IMementoItem
    {
        /// <summary>
        /// Returns the Value of the item
        /// </summary>
        [DispId(0)]
        object Value { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Struct)] get; }

        /// <summary>
        /// Returns the parent IMementoItem
        /// </summary>
        [DispId(1)]
        IMementoItem Parent { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Returns the name of the item
        /// </summary>
        [DispId(2)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Returns the unit of the value
        /// </summary>
        [DispId(3), ComAliasName("xTInstrument.enMementoItemUnit")]
        enMementoItemUnit Unit { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: ComAliasName("xTInstrument.enMementoItemUnit")] get; }

        /// <summary>
        /// Returns the original Value of the item
        /// </summary>
        [DispId(4)]
        object OriginalValue { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Struct)] get; }

        /// <summary>
        /// Read-only flag with DispId 5, following OriginalValue at 4 and Unit at 3. Callers of a
        /// dispatch interface reach members by these ids, so changing an id breaks late-bound
        /// callers even if the name stays the same. There is no MarshalAs attribute, so the default
        /// interop bool marshaling applies.
        /// </summary>
        [DispId(5)]
        bool Valid { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; }

    }

    /// <summary>
    /// IMementoItems interface
    /// </summary>
    [TypeLibType((short) 0x10c0), Guid("73460085-3CAE-49B2-97A3-AE81195A06BB"), ComImport]
    public interface IMementoItems : IEnumerable
    {
        /// <summary>
        /// Enumerates the MementoItems.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Returns the MemntoItem at given position
        /// </summary>
        [DispId(0)]
        IMementoItem this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Returns the number of items
        /// </summary>
        [DispId(1)]
        int Count { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }

    }

    /// <summary>
    /// IMementoSection interface
    /// </summary>
    [TypeLibType((short) 0x10c0), Guid("7BC53359-3083-461D-BCB7-31AA43873956"), ComImport]

    public interface IMementoSection
    {
        /// <summary>
        /// Find an item in the memento
        /// </summary>
        /// <param name="Name">[in] Item's name to find</param>
        /// <returns> IMementoItem found</returns>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMementoItem Find([In, MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Name of the memento section
        /// </summary>
        /// <param name="pIItem">[in] MementoItem name</param>
        /// <returns>Returns the memento section name</returns>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        string Name([In, MarshalAs(UnmanagedType.Interface)] IMementoItem pIItem);
    }

    /// <summary>
    /// Interface for the message list
    /// </summary>
    [TypeLibType((short) 0x1040), Guid("A97E18D8-8390-425D-8DC8-70EB1ECDD040"), ComImport]
    public interface IMessageList : IEnumerable
    {
        /// <summary>
        /// Get enumerator.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Removes all messages from the list
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Empty();

        /// <summary>
        /// Get an entry by message id
        /// </summary>
        /// <param name="ID">[in] ID of the message</param>
        /// <returns>The message entry by id</returns>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MessageEntry get_ItemByID([In] int ID);
    }
}
