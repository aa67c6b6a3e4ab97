using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using xTInstrument;

namespace Rendario.XT.Instrument.gen
{
#if false // Left out: repeats of the IElectronBeamLensModeControlEvents handler delegates, built from IElectronBeamLensModeControlEvents.cs (with its event interface).
    [ComVisible(false)]
    public delegate void IElectronBeamLensModeControlEvents_OnControllableChangedEventHandler([In] bool Value);
    [ComVisible(false)]
    public delegate void IElectronBeamLensModeControlEvents_OnErrorEventHandler([In][MarshalAs(UnmanagedType.Error)] int Error);
    [ComVisible(false)]
    public delegate void IElectronBeamLensModeControlEvents_OnFinishedEventHandler();
    [ComVisible(false)]
    public delegate void IElectronBeamLensModeControlEvents_OnStateAllowedChangedEventHandler([In] enELensMode State);
    [ComVisible(false)]
    public delegate void IElectronBeamLensModeControlEvents_OnStateDisallowedChangedEventHandler([In] enELensMode State);
    [ComVisible(false)]
    public delegate void IElectronBeamLensModeControlEvents_OnTargetValueChangedEventHandler([In] enELensMode State);
    [ComVisible(false)]
    public delegate void IElectronBeamLensModeControlEvents_OnValueChangedEventHandler([In] enELensMode State);
    [ComVisible(false)]
    public delegate void IElectronBeamLensModeControlEvents__OnSynchronizedChangedEventHandler([In] int Value);
#endif

    [ComImport]
    [Guid("1FA40B17-43F9-4AD8-B0B5-E4ACB10251EB")]
    [TypeLibType(((Int16)(256)))]
    [InterfaceType(((Int16)(1)))]
    public interface IElementMapColoringMode
    {
        /// <summary>
        /// Calls go straight to the COM object through the vtable, so the declaration order of
        /// members must match the type library; reordering or inserting a member here shifts every
        /// later slot and calls the wrong method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        ColorMapWithIntensityScale GetElementColorMap([In] LineDefinition line);
    }

    [ComImport]
    [Guid("969C7544-0568-4B71-BEEE-CFBCE7D20A77")]
    [TypeLibType(((Int16)(256)))]
    [InterfaceType(((Int16)(1)))]
    public interface IElementMapColoringModeConfig
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExportEDSMappingDebugData([In][MarshalAs(UnmanagedType.BStr)] string FileName);
    }

    /// <summary>
    /// Dispatch-only source interface: events are matched by DispId, not by member order, so the
    /// ids 701 and 702 must stay as the server fires them.
    /// </summary>
    [ComImport]
    [Guid("9FFF976A-9C33-46D8-AC71-9AA0AC306538")]
    [TypeLibType(((Int16)(4096)))]
    [InterfaceType(((Int16)(2)))]
    public interface IElementMapColoringModeConfigEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(701)]
        void AnalysisConfigChanged();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(702)]
        void ColorConfigChanged();
    }

    [ComVisible(false)]
    public delegate void IElementMapColoringModeConfigEvents_AnalysisConfigChangedEventHandler();

    [ComVisible(false)]
    public delegate void IElementMapColoringModeConfigEvents_ColorConfigChangedEventHandler();

    [ComImport]
    [Guid("A1B181FD-3DA2-4E10-BD5A-86B2D95B6E63")]
    [TypeLibType(((Int16)(4096)))]
    [InterfaceType(((Int16)(2)))]
    public interface IElementMapColoringModeEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(401)]
        void SettingsChanged();
    }

    [ComVisible(false)]
    public delegate void IElementMapColoringModeEvents_SettingsChangedEventHandler();

    [ComImport]
    [InterfaceType(((Int16)(1)))]
    [TypeLibType(((Int16)(256)))]
    [Guid("63D310A3-FE9F-47E2-86FB-03C1E1F8FD98")]
    public interface IElementMapColoringModeSettings
    {
        /// <summary>
        /// The array is marshaled as a copy in each direction, so changing an element of the
        /// returned array does not change the setting; the whole array has to be assigned back
        /// through the setter.
        /// </summary>
        [DispId(1610678272)]
        MapDefinition[] MapDefinitions
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
    }

    [ComImport]
    [Guid("A2504DA1-DFE0-4F67-ABB4-77E8F1D34CF7")]
    [InterfaceType(((Int16)(1)))]
    [TypeLibType(((Int16)(256)))]
    public interface IElementQuantificationColorSettings
    {
        /// <summary>
        /// Index-based access to an anchor list; Add appends, Remove and Clear change the indices
        /// that later Get and Set calls refer to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        Anchor Get([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Set([In] int Index, [In] Anchor Anchor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In] Anchor __MIDL__IElementQuantificationColorSettings0000);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
    }

    [ComImport]
    [Guid("EA1CA3E5-D391-4596-AE28-E66440AB7A7E")]
    [TypeLibType(((Int16)(256)))]
    [InterfaceType(((Int16)(1)))]
    public interface IElementQuantificationColoringMode
    {
        /// <summary>
        /// relX and relY are relative coordinates, so they do not depend on the image size in
        /// pixels.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        CompositionItem[] GetCompositionAt([In] double relX, [In] double relY);
    }

    [ComImport]
    [Guid("0F78C505-657B-455B-A6F2-0395A34588CB")]
    [InterfaceType(((Int16)(1)))]
    [TypeLibType(((Int16)(256)))]
    public interface IElementQuantificationColoringModeConfig
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExportDebugData([In][MarshalAs(UnmanagedType.BStr)] string FileName);
    }

    [ComImport]
    [Guid("1168E50B-E906-44F8-A668-5E11A362A2A5")]
    [InterfaceType(((Int16)(2)))]
    [TypeLibType(((Int16)(4096)))]
    public interface IElementQuantificationColoringModeConfigEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(601)]
        void SegmentationConfigChanged();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(602)]
        void AnalysisConfigChanged();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(603)]
        void ColorConfigChanged();
    }

    [ComVisible(false)]
    public delegate void IElementQuantificationColoringModeConfigEvents_AnalysisConfigChangedEventHandler();

    [ComVisible(false)]
    public delegate void IElementQuantificationColoringModeConfigEvents_ColorConfigChangedEventHandler();

    [ComVisible(false)]
    public delegate void IElementQuantificationColoringModeConfigEvents_SegmentationConfigChangedEventHandler();

    [ComImport]
    [InterfaceType(((Int16)(2)))]
    [TypeLibType(((Int16)(4096)))]
    [Guid("4AE05E6D-4AD8-4E66-8FD9-A7DA3E9F4269")]
    public interface IElementQuantificationColoringModeEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(301)]
        void SettingsChanged();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(302)]
        void ActualElementPhaseToColorMappingChanged();
    }

    [ComVisible(false)]
    public delegate void IElementQuantificationColoringModeEvents_ActualElementPhaseToColorMappingChangedEventHandler();

    [ComVisible(false)]
    public delegate void IElementQuantificationColoringModeEvents_SettingsChangedEventHandler();

    [ComImport]
    [InterfaceType(((Int16)(1)))]
    [Guid("2256869E-D656-415C-84B6-0AAD65137547")]
    [TypeLibType(((Int16)(256)))]
    public interface IExchangeDevice
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetName();

        [MethodImpl(MethodImplOptions.InternalCall)]
        ExchangeDeviceState GetState();
    }

    /// <summary>
    /// Dual interface with no InterfaceType attribute, so it defaults to dual and the member order
    /// still has to match the type library.
    /// </summary>
    [ComImport]
    [TypeLibType(((Int16)(4160)))]
    [Guid("FEE58E55-0096-4125-8C32-F2B83DDBB2D8")]
    public interface IExchangeDevices : System.Collections.IEnumerable
    {
        /// <summary>
        /// The return is marshaled through EnumeratorToEnumVariantMarshaler so a COM IEnumVARIANT
        /// surfaces as an IEnumerator; foreach over this collection depends on that marshaler and
        /// on DispId -4, the COM enumeration id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// SpecialName with the get_ prefix makes this an indexed property accessor on the COM side
        /// while it is called as a plain method from C#.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IExchangeDevice get_ItemByIndex([In] int ExchangeDeviceIndex);
    }

    [ComImport]
    [Guid("EDF01F87-B98E-4382-9BBA-17ED2C653DAF")]
    [TypeLibType(((Int16)(4160)))]
    public interface IExchangePosition
    {
        /// <summary>
        /// The position is passed by reference and the Get counterpart returns it through an out
        /// parameter, so the struct layout must match the native definition field for field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        void Set([In] int Index, [In] ref ExchangePosition ExchangePosition);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        void Get([In] int Index, out ExchangePosition ExchangePosition);
    }

    [ComImport]
    [Guid("B2653355-8A0D-427E-9D5C-635EF38D4A22")]
    [TypeLibType(((Int16)(4160)))]
    public interface IExternalModeSettings
    {
        /// <summary>
        /// Width, Height and Depth are returned together in one call, so the three values come from
        /// the same moment and form one consistent resolution.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void GetResolution(out int Width, out int Height, out int Depth);

        /// <summary>
        /// All three dimensions are set in one call; there is no way to change a single one without
        /// passing the other two.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void SetResolution([In] int Width, [In] int Height, [In] int Depth);
    }

    [ComImport]
    [TypeLibType(((Int16)(4096)))]
    [InterfaceType(((Int16)(2)))]
    [Guid("B786F041-E8B1-4FA0-B232-CED39E3CFDDA")]
    public interface IExternalModeSettingsEvents
    {
        /// <summary>
        /// Carries the new resolution in its arguments, so a handler does not need to call
        /// GetResolution again.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnResolutionChanged([In] int Width, [In] int Height, [In] int Depth);
    }

    [ComVisible(false)]
    public delegate void IExternalModeSettingsEvents_OnResolutionChangedEventHandler([In] int Width, [In] int Height, [In] int Depth);

    [ComImport]
    [Guid("7A22114B-B69F-4154-ABC4-99D2B4DDFB99")]
    [TypeLibType(((Int16)(4160)))]
    public interface IExternalTransferStates : System.Collections.IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 makes this the default member, which late-bound clients use for Item(index)
        /// access.
        /// </summary>
        [DispId(0)]
        enLoadlockExternalExchange this[[In] int Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            get;
        }

        [DispId(2)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
        }

        /// <summary>
        /// Maps a state name to its enum value; get_NameByState maps the other way, and
        /// get_IsStateMember tells whether a state belongs to this collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(3)]
        enLoadlockExternalExchange get_StateByName([In][MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(4)]
        bool get_IsStateMember([In] enLoadlockExternalExchange State);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_NameByState([In] enLoadlockExternalExchange State);
    }

    [ComImport]
    [TypeLibType(((Int16)(4160)))]
    [Guid("3FFA52FB-407A-42A6-886E-0D678C068CBA")]
    public interface IFEGElectronBeam : ICPBeam
    {
        /// <summary>
        /// Gives the beam diameter expected for the given high voltage, spot and aperture diameter,
        /// which can be asked for without changing the current beam settings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(24)]
        double get_ExpectedBeamDiameter([In] double HV, [In] double Spot, [In] double ApertureDiameter);
    }

    /// <summary>
    /// Same collection pattern as IExternalTransferStates: default indexer, Count, and name and
    /// state lookups that use the same DispIds 0 and 2 to 5.
    /// </summary>
    [ComImport]
    [TypeLibType(((Int16)(4160)))]
    [Guid("12241261-4E5F-4C07-B07B-59137ABAB54D")]
    public interface IFegForcedStartTypes : System.Collections.IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        new System.Collections.IEnumerator GetEnumerator();

        [DispId(0)]
        enFegForcedStartType this[[In] int Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            get;
        }

        [DispId(2)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(3)]
        enFegForcedStartType get_StateByName([In][MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(4)]
        bool get_IsStateMember([In] enFegForcedStartType State);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_NameByState([In] enFegForcedStartType State);
    }

    [ComImport]
    [TypeLibType(((Int16)(4160)))]
    [Guid("22C75D1F-377A-4E8E-9E83-C89E92CC158E")]
    public interface IFegSourceModes : System.Collections.IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        new System.Collections.IEnumerator GetEnumerator();

        [DispId(0)]
        enFegSourceMode this[[In] int Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            get;
        }

        [DispId(2)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(3)]
        enFegSourceMode get_StateByName([In][MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(4)]
        bool get_IsStateMember([In] enFegSourceMode State);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_NameByState([In] enFegSourceMode State);
    }

    [ComImport]
    [Guid("FC4802DA-5436-48CE-A933-01551CBF08BE")]
    [TypeLibType(((Int16)(4160)))]
    public interface IFegStateMachineStates : System.Collections.IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        new System.Collections.IEnumerator GetEnumerator();

        [DispId(0)]
        enFegStateMachineState this[[In] int Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            get;
        }

        [DispId(2)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(3)]
        enFegStateMachineState get_StateByName([In][MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(4)]
        bool get_IsStateMember([In] enFegStateMachineState State);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_NameByState([In] enFegStateMachineState State);
    }

    [ComImport]
    [TypeLibType(((Int16)(256)))]
    [InterfaceType(((Int16)(1)))]
    [Guid("3F856E0E-0AF6-467A-A492-43F1B9EEF652")]
    public interface IFibGunControl
    {
        /// <summary>
        /// Takes the state as a plain int, unlike IFibGunControlStateControl.SetTargetValue, which
        /// takes the typed enFibGunControlState.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStateSynchronously([In] int State);

        /// <summary>
        /// Turns an error code, such as one received through OnErrorChanged, into text returned as
        /// a BSTR out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetErrorText([In] int Error, [MarshalAs(UnmanagedType.BStr)] out string psErrorText);
    }

    /// <summary>
    /// DefaultMember names OnStateChanged because it has DispId 0, the default member id for
    /// dispatch calls.
    /// </summary>
    [ComImport]
    [TypeLibType(((Int16)(4096)))]
    [InterfaceType(((Int16)(2)))]
    [Guid("B2F058CC-207E-4057-BAC7-C83A0DA5804F")]
    [DefaultMember("OnStateChanged")]
    public interface IFibGunControlEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        void OnStateChanged([In] int State);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnMaintainWindowStatusChanged();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnErrorChanged([In] int Error);
    }

    [ComVisible(false)]
    public delegate void IFibGunControlEvents_OnErrorChangedEventHandler([In] int Error);

    [ComVisible(false)]
    public delegate void IFibGunControlEvents_OnMaintainWindowStatusChangedEventHandler();

    [ComVisible(false)]
    public delegate void IFibGunControlEvents_OnStateChangedEventHandler([In] int State);

    [ComImport]
    [TypeLibType(((Int16)(4160)))]
    [Guid("30273279-1DB4-4AFB-8DEE-E13CD42F4A98")]
    public interface IFibGunControlStateControl
    {
        /// <summary>
        /// CallType defaults to the enum's zero value when the caller omits it; the optional
        /// parameter is applied by the C# compiler at the call site, not by the COM server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void SetTargetValue([In] enFibGunControlState State, [In] Rendario.XT.Common.gen.enCallType CallType = default(Rendario.XT.Common.gen.enCallType));
    }
}
