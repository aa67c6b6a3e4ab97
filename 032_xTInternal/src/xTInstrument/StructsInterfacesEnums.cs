/*
 * Declares managed views of COM interfaces from the instrument's type library, so .NET code can
 * drive the instrument through proxies the runtime builds. None of these members has a managed
 * body: InternalCall with MethodCodeType.Runtime hands every call to COM interop. The control
 * interfaces are dual, so calls bind both to vtable slots in declaration order and to their
 * DispIds. The event interfaces are dispatch-only and are called back through IDispatch by DispId.
 * The collection interfaces pair Count, a default-member indexer and lookups between names and
 * values with an enumerator bridged from IEnumVARIANT, and the file-level delegates mirror the
 * event methods one for one.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace xTInstrument
{
    /// <summary>
    /// TypeLibType 4160 combines the dual and dispatchable flags, and ComImport interfaces without
    /// InterfaceType are dual by default. The order of the members below therefore fixes their
    /// vtable slots, and reordering them would send calls to the wrong COM method.
    /// </summary>
    [Guid("29CF59B4-3399-4FA5-9F14-74CE9A7F6F9F")]
    [TypeLibType(4160)]
    [ComImport]
    public interface IImageDataSources : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the server's
        /// IEnumVARIANT in an IEnumerator so foreach works, and new hides the inherited
        /// IEnumerable.GetEnumerator so that calls reach this slot.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// The argument is marshaled as a VARIANT (UnmanagedType.Struct), so a managed array passed
        /// here travels as a SAFEARRAY inside that VARIANT; which element types are accepted is
        /// decided by the COM server.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void MultipleStart([In][MarshalAs(UnmanagedType.Struct)] object SafeArrayOfDataSources);

        /// <summary>
        /// Takes the same VARIANT-wrapped array form as MultipleStart, so a single array built once
        /// can be passed to both calls.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void MultipleStop([In][MarshalAs(UnmanagedType.Struct)] object SafeArrayOfDataSources);
    }

    /// <summary>
    /// Dual interface, so, as with IImageDataSources, the two methods must keep this order to match
    /// their vtable slots.
    /// </summary>
    [Guid("00A74075-BC17-4A80-AA4C-FA688DA17108")]
    [TypeLibType(4160)]
    [ComImport]
    public interface IImageSource
    {
        /// <summary>
        /// The result comes back as a COM interface pointer (UnmanagedType.Interface) held by a
        /// runtime callable wrapper, so image data is read through that object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(4)]
        PersistableImage GetImageCopy();

        /// <summary>
        /// TypeLibFunc 64 is the hidden flag: type-library browsers leave this method out, yet it
        /// stays callable. The enum argument picks which pipeline component is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(64)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(5)]
        LibImagePipeline.IImagePipeline GetFilter([In] LibImagePipeline.ImagePipelineComponent_Type FilterType);
    }

    /// <summary>
    /// Derives from ICPBeam and adds a single parameterized getter at DispId 24.
    /// </summary>
    [Guid("02FD515B-FDE0-432B-B028-FD382D0AF4BE")]
    [TypeLibType(4160)]
    [ComImport]
    public interface IInfraredBeam : ICPBeam
    {
        /// <summary>
        /// SpecialName with a get_ prefix marks a type-library property that takes arguments, which
        /// C# cannot express as a property, so it is called as a method with the HV, Spot and
        /// ApertureDiameter arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(24)]
        double get_ExpectedBeamDiameter([In] double HV, [In] double Spot, [In] double ApertureDiameter);
    }

    /// <summary>
    /// Enumerable set of enPla1InsertType values with lookups in both directions between a value
    /// and its name.
    /// </summary>
    [Guid("696F4E0D-29DF-43B7-8405-1F4F5EFD4617")]
    [TypeLibType(4160)]
    [ComImport]
    public interface IInstalledPlaModes : System.Collections.IEnumerable
    {
        /// <summary>
        /// Same DISPID_NEWENUM bridge as in IImageDataSources, turning IEnumVARIANT into an
        /// IEnumerator.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 makes this the default member, so late-bound clients reach it without naming
        /// it; it returns the value stored at Index.
        /// </summary>
        [DispId(0)]
        enPla1InsertType this[[In] int Index]
        {
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        [DispId(2)]
        int Count
        {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Maps a name to its value. A failing HRESULT from the server, for example on a name it
        /// does not know, surfaces to the caller as an exception, because the method is not marked
        /// PreserveSig.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(3)]
        enPla1InsertType get_StateByName([In][MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Lets a caller test membership first and so avoid an exception from get_NameByState for a
        /// value outside the set.
        /// </summary>
        [SpecialName]
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool get_IsStateMember([In] enPla1InsertType State);

        /// <summary>
        /// Reverse of get_StateByName; the BSTR result arrives as a managed string.
        /// </summary>
        [SpecialName]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string get_NameByState([In] enPla1InsertType State);
    }

    /// <summary>
    /// Dual interface combining a read-only state, a lock, client connection calls and lookup of
    /// sub-objects by name.
    /// </summary>
    [Guid("98E278FD-B37C-44DA-A9F9-59A2339EA228")]
    [TypeLibType(4160)]
    [ComImport]
    public interface IInstrumentBase
    {
        /// <summary>
        /// Exposes only a getter; nothing in this interface sets the state.
        /// </summary>
        [DispId(1)]
        enInstrumentState State
        {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        void InstrumentLock();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void InstrumentUnlock();

        /// <summary>
        /// Returns a BSTR, marshaled to a managed string.
        /// </summary>
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string IsLockedBy();

        /// <summary>
        /// UserName travels as a BSTR and ClientType as the enum's integer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        void ClientConnect([In][MarshalAs(UnmanagedType.BStr)] string UserName, [In] enClientType ClientType);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        void ClientDisconnect();

        /// <summary>
        /// Returns a late-bound IDispatch object found by Name. Casting it to a specific interface
        /// makes the runtime call QueryInterface, and that cast throws InvalidCastException if the
        /// object does not support the interface.
        /// </summary>
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        object GetObject([In][MarshalAs(UnmanagedType.BStr)] string Name);
    }

    /// <summary>
    /// InterfaceType 2 is InterfaceIsIDispatch and TypeLibType 4096 is the dispatchable flag. The
    /// server therefore raises these events through IDispatch::Invoke, so the DispIds must match
    /// while the method order does not.
    /// </summary>
    [Guid("3449B51F-3651-4A8A-BE7F-F2A993078273")]
    [TypeLibType(4096)]
    [InterfaceType(2)]
    [ComImport]
    public interface IInstrumentEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnStateChanged([In] enInstrumentState State);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnLocked([In][MarshalAs(UnmanagedType.BStr)] string Client);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnUnlocked([In][MarshalAs(UnmanagedType.BStr)] string Client);

        /// <summary>
        /// Reports both the client string and its enClientType, the same pair that ClientConnect
        /// takes.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnClientConnect([In][MarshalAs(UnmanagedType.BStr)] string Client, [In] enClientType ClientType);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnClientDisconnect([In][MarshalAs(UnmanagedType.BStr)] string Client);
    }

    /// <summary>
    /// Dispatch-only event interface with a single callback at DispId 100; that DispId, not the
    /// method's position, is what the server invokes.
    /// </summary>
    [Guid("ABD36CD2-2597-40C0-8EB2-28368210E384")]
    [InterfaceType(2)]
    [TypeLibType(4096)]
    [ComImport]
    public interface IInterlacedSpiGrabFrameEvents
    {
        [DispId(100)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnInterlacedSpiGrabFrameFinished();
    }

    /// <summary>
    /// Repeats the DispId 24 getter seen on IInfraredBeam and adds three getters keyed by a
    /// beam-current index.
    /// </summary>
    [Guid("197E8BAC-7A57-4043-9B40-5E19AB7A2CC2")]
    [TypeLibType(4160)]
    [ComImport]
    public interface IIonBeam : ICPBeam
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(24)]
        double get_ExpectedBeamDiameter([In] double HV, [In] double Spot, [In] double ApertureDiameter);

        /// <summary>
        /// Parameterized property read by index, called as a method for the same reason as
        /// get_ExpectedBeamDiameter.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        double get_BeamDefinitionApertureDiameter([In] int BeamCurrentIndex);

        /// <summary>
        /// Combines an HV value with a beam-current index; both are passed by value to the server.
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        double get_ExpectedBeamCurrentForBCIndex([In] double HV, [In] int BeamCurrentIndex);

        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        double get_ExpectedBeamDiameterForBCIndex([In] double HV, [In] int BeamCurrentIndex);
    }

    /// <summary>
    /// Derives from ISource and adds one method at DispId 5.
    /// </summary>
    [TypeLibType(4160)]
    [Guid("8169A082-8563-43A0-A11A-62E625810C0A")]
    [ComImport]
    public interface ILMIS : ISource
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        void InstalledNew();
    }

    /// <summary>
    /// Dual interface holding three float control items and a Reset.
    /// </summary>
    [Guid("11EBA5AA-9681-4BEF-BC44-1694396E4528")]
    [TypeLibType(4160)]
    [ComImport]
    public interface ILUT
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Reset();

        /// <summary>
        /// Returns a Common.ControlItemFloat interface pointer; ILUT has no setter, so the value is
        /// handled through the returned object.
        /// </summary>
        [DispId(2)]
        Common.ControlItemFloat DigitalContrast
        {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(3)]
        Common.ControlItemFloat DigitalBrightness
        {
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        [DispId(4)]
        Common.ControlItemFloat DigitalGamma
        {
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }
    }

    [Guid("09E15775-490C-4CEC-9020-FDA1CB028BDF")]
    [TypeLibType(4160)]
    [ComImport]
    public interface ILevelingStateControl
    {
        /// <summary>
        /// C# compiles the default enCallTypeSynchronous into each caller, so a call that omits
        /// CallType still passes that value explicitly over COM.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetTargetValue([In] enLevelingState State, [In] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
    }

    /// <summary>
    /// Dispatch-only callbacks for ILevelingStateControl, bound by DispId; the DispIds are not in
    /// declaration order, which is allowed for IDispatch.
    /// </summary>
    [Guid("79B9073B-0E5B-4DBE-A114-F9474CC9CA33")]
    [TypeLibType(4096)]
    [InterfaceType(2)]
    [ComImport]
    public interface ILevelingStateControlEvents
    {
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnValueChanged([In] enLevelingState State);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnTargetValueChanged([In] enLevelingState State);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(9)]
        void OnFinished();

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnControllableChanged([In] bool Value);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnAbortableChanged([In] bool Value);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnStateAllowedChanged([In] enLevelingState State);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnStateDisallowedChanged([In] enLevelingState State);

        /// <summary>
        /// MarshalAs Error makes the int an HRESULT on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        void OnError([In][MarshalAs(UnmanagedType.Error)] int Error);

        /// <summary>
        /// Value arrives as an int, unlike the bool-valued callbacks above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        void _OnSynchronizedChanged([In] int Value);
    }

    /// <summary>
    /// These delegates match the ILevelingStateControlEvents methods one for one, and
    /// ComVisible(false) keeps them out of COM. A change to an event method's parameters must be
    /// copied here, including the MarshalAs on OnError.
    /// </summary>
    [ComVisible(false)]
    public delegate void ILevelingStateControlEvents_OnAbortableChangedEventHandler([In] bool Value);

    [ComVisible(false)]
    public delegate void ILevelingStateControlEvents_OnControllableChangedEventHandler([In] bool Value);

    /// <summary>
    /// Keeps the HRESULT marshaling of OnError so the delegate signature stays identical to the
    /// event method.
    /// </summary>
    [ComVisible(false)]
    public delegate void ILevelingStateControlEvents_OnErrorEventHandler([In][MarshalAs(UnmanagedType.Error)] int Error);

    [ComVisible(false)]
    public delegate void ILevelingStateControlEvents_OnFinishedEventHandler();

    [ComVisible(false)]
    public delegate void ILevelingStateControlEvents_OnStateAllowedChangedEventHandler([In] enLevelingState State);

    [ComVisible(false)]
    public delegate void ILevelingStateControlEvents_OnStateDisallowedChangedEventHandler([In] enLevelingState State);

    [ComVisible(false)]
    public delegate void ILevelingStateControlEvents_OnTargetValueChangedEventHandler([In] enLevelingState State);

    [ComVisible(false)]
    public delegate void ILevelingStateControlEvents_OnValueChangedEventHandler([In] enLevelingState State);

    [ComVisible(false)]
    public delegate void ILevelingStateControlEvents__OnSynchronizedChangedEventHandler([In] int Value);

    /// <summary>
    /// Same shape and DispIds as IInstalledPlaModes, but over enLevelingState values.
    /// </summary>
    [TypeLibType(4160)]
    [Guid("A08DB6A5-0D6E-45F5-9BD1-51A10C1EA372")]
    [ComImport]
    public interface ILevelingStates : System.Collections.IEnumerable
    {
        /// <summary>
        /// DISPID_NEWENUM bridge from IEnumVARIANT to IEnumerator, as in the other collections.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Default member (DispId 0) returning the state at Index.
        /// </summary>
        [DispId(0)]
        enLevelingState this[[In] int Index]
        {
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        [DispId(2)]
        int Count
        {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(3)]
        enLevelingState get_StateByName([In][MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(4)]
        bool get_IsStateMember([In] enLevelingState State);

        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string get_NameByState([In] enLevelingState State);
    }

    [Guid("AFD841B1-820E-41FE-9049-43A16BE2C981")]
    [TypeLibType(4160)]
    [ComImport]
    public interface ILineModeSettings
    {
        /// <summary>
        /// The three out parameters are filled by the server; they hold defined values only after
        /// the call returns without an exception.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetResolution(out int Width, out int Height, out int Depth);

        /// <summary>
        /// Takes the same three values in the same order that GetResolution returns them.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetResolution([In] int Width, [In] int Height, [In] int Depth);
    }

    /// <summary>
    /// Dispatch-only callbacks for ILineModeSettings.
    /// </summary>
    [Guid("E326BB35-69F4-47CA-93F3-EB44F6FF11B2")]
    [TypeLibType(4096)]
    [InterfaceType(2)]
    [ComImport]
    public interface ILineModeSettingsEvents
    {
        /// <summary>
        /// Carries the resolution in the same Width, Height, Depth order as SetResolution.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnResolutionChanged([In] int Width, [In] int Height, [In] int Depth);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnPositionChanged([In] double Position);
    }

    /// <summary>
    /// Delegates mirroring ILineModeSettingsEvents, to be kept in step with its two methods.
    /// </summary>
    [ComVisible(false)]
    public delegate void ILineModeSettingsEvents_OnPositionChangedEventHandler([In] double Position);

    [ComVisible(false)]
    public delegate void ILineModeSettingsEvents_OnResolutionChangedEventHandler([In] int Width, [In] int Height, [In] int Depth);

    /// <summary>
    /// Dispatch-only callbacks whose argument types match the State and RunningAction getters of
    /// ILoadLockForStageOnDoor.
    /// </summary>
    [Guid("512828CC-3B89-44C4-B85A-2929C3A378C3")]
    [InterfaceType(2)]
    [TypeLibType(4096)]
    [ComImport]
    public interface ILoadLockEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        void OnStateChanged([In] enLoadLockState State);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnRunningActionChanged([In] enLoadLockRunningAction RunningAction);
    }

    /// <summary>
    /// Delegates mirroring ILoadLockEvents one for one.
    /// </summary>
    [ComVisible(false)]
    public delegate void ILoadLockEvents_OnRunningActionChangedEventHandler([In] enLoadLockRunningAction RunningAction);

    [ComVisible(false)]
    public delegate void ILoadLockEvents_OnStateChangedEventHandler([In] enLoadLockState State);

    /// <summary>
    /// Dual interface exposing a state, a progress parameter, load and unload actions, the running
    /// action and a recovery sub-interface, all through getters.
    /// </summary>
    [TypeLibType(4160)]
    [Guid("E9DB67C5-CADC-406D-AEA0-4D2C180EFB6E")]
    [ComImport]
    public interface ILoadLockForStageOnDoor
    {
        [DispId(1)]
        enLoadLockState State
        {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Returns a Common.ParameterInteger interface pointer; progress is read through that
        /// object.
        /// </summary>
        [DispId(2)]
        Common.ParameterInteger CarrierProgress
        {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Reading this property only fetches a Common.Action object; any operation is driven
        /// through that returned object.
        /// </summary>
        [DispId(3)]
        Common.Action Load
        {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Returns a separate Common.Action object, the counterpart of Load.
        /// </summary>
        [DispId(4)]
        Common.Action Unload
        {
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(5)]
        enLoadLockRunningAction RunningAction
        {
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Returns the ILoadLockForStageOnDoorRecovery interface as a COM interface pointer.
        /// </summary>
        [DispId(6)]
        ILoadLockForStageOnDoorRecovery Recovery
        {
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
