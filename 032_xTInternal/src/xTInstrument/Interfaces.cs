/*
 * Declares the managed side of a COM instrument-control library so .NET code can call it. Each
 * [ComImport] interface or class is implemented by a COM object, and methods marked InternalCall
 * have no body here because the runtime forwards each call to that object. Interfaces without the
 * Events suffix are called by the client. The Events interfaces are dispatch-only sinks that the
 * COM side calls back, and each ComVisible(false) delegate copies the signature of one callback so
 * a .NET handler can be attached to it. Strings cross as BSTRs, and interface results come back as
 * runtime callable wrappers.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace xTInstrument
{
    /// <summary>
    /// Every member is a getter or a lookup, so nothing here changes the view. Because the
    /// interface is dual, early-bound calls go through the vtable, and the declaration order must
    /// match the COM layout. Inserting or reordering a member shifts every later slot and sends
    /// calls to the wrong method. Late-bound callers use the DispIds instead.
    /// </summary>
    [ComImport]
    [Guid("BCEA0795-AC75-4965-98C0-B876CB03B6CF")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IAlexMementoView : IMementoSection
    {
        [DispId(1)]
        IMementoItems Items
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Takes the name as a BSTR and returns the matching item as an interface pointer. Name
        /// below goes the other way, from an item back to its string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMementoItem Find([In] [MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Name([In] [MarshalAs(UnmanagedType.Interface)] IMementoItem pIItem);

        /// <summary>
        /// The properties from here down use their own consecutive DispId series. Late-bound
        /// callers resolve them by these numbers, so they must stay as they are even if members are
        /// regrouped.
        /// </summary>
        [DispId(1610809344)]
        enDBBeamType ActiveBeam
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809344)]
            get;
        }

        /// <summary>
        /// The runtime converts the COM date value into a System.DateTime on each read. No
        /// conversion code is needed here.
        /// </summary>
        [DispId(1610809345)]
        DateTime Date
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809345)]
            get;
        }

        [DispId(1610809346)]
        enFilterType FilterType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809346)]
            get;
        }

        [DispId(1610809347)]
        int FilterCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809347)]
            get;
        }

        /// <summary>
        /// Returned as a BSTR, which the runtime copies into a managed string and frees.
        /// </summary>
        [DispId(1610809348)]
        string UserName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809348)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610809349)]
        enDetectorType Detector
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809349)]
            get;
        }

        [DispId(1610809350)]
        enDetectorMode DetectorMode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809350)]
            get;
        }

        [DispId(1610809351)]
        bool DriftCorrected
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809351)]
            get;
        }

        /// <summary>
        /// Returns another COM object wrapped as IAlexMementoLUT. It is read through this getter
        /// and cannot be replaced through this view.
        /// </summary>
        [DispId(1610809352)]
        IAlexMementoLUT LUT
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809352)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// Drives a stepwise procedure through five commands that take and return nothing. The current
    /// step and whether commands are allowed are reported through IAlignmentProcedureEvents, so a
    /// caller tracking progress subscribes to those callbacks.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("F437CDDF-E0D4-4820-9F2E-650B5CC77BBE")]
    public interface IAlignmentProcedure
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Start();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Next();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void Previous();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void Finish();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void Cancel();
    }

    /// <summary>
    /// This interface is declared InterfaceIsIDispatch, so the COM side invokes each callback
    /// through IDispatch by DispId. Here the DispIds, not the declaration order, must match the COM
    /// definition.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("BC9CEFD4-D8E6-4EBF-8F23-7A2CA17E8905")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IAlignmentProcedureEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnAllowedChanged([In] bool Allowed);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnCurrentStepChanged([In] int CurrentStep);
    }

    /// <summary>
    /// Matches the signature of OnAllowedChanged, so a managed handler for that callback can be
    /// stored and invoked.
    /// </summary>
    [ComVisible(false)]
    public delegate void IAlignmentProcedureEvents_OnAllowedChangedEventHandler([In] bool Allowed);

    [ComVisible(false)]
    public delegate void IAlignmentProcedureEvents_OnCurrentStepChangedEventHandler([In] int CurrentStep);

    /// <summary>
    /// Exposes three separate Common.InterfaceList collections, for procedures, aliases and
    /// variables. Each getter returns the list as an interface pointer.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("D1E52B60-04B2-4E89-AAE3-B794550F5B3D")]
    public interface IAlignments
    {
        [DispId(1)]
        Common.InterfaceList ProcedureList
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(2)]
        Common.InterfaceList AliasList
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(3)]
        Common.InterfaceList VariableList
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// Inherits IEnumerable so a caller can run foreach over the apertures. The COM side also
    /// offers a lifetime reset and the date of the last one.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("758449C1-5D08-4E3B-A0F8-19B106D147BA")]
    public interface IApertures : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the returned COM
        /// IEnumVARIANT as a .NET IEnumerator, which is what lets foreach work on this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// Returns the date as a BSTR string, not a DateTime, so any parsing is up to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLastResetDate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        void ResetAllLifeTimes();
    }

    /// <summary>
    /// Has a single parameterless callback, so a handler learns only that the aperture list
    /// changed. It must then enumerate IApertures again to see the new contents.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("C44F390C-C55F-4F00-AC19-EBFCB56617E0")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IAperturesEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnAperturesListChanged();
    }

    [ComVisible(false)]
    public delegate void IAperturesEvents_OnAperturesListChangedEventHandler();

    /// <summary>
    /// Declares its own Start, Abort and Cancel with DispIds 1, 5 and 6 on top of Common.IAction.
    /// For early-bound calls the declaration order must match the COM vtable.
    /// </summary>
    [ComImport]
    [Guid("0952949B-83EE-4DC9-91F3-071A57271DF7")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IAutoGainOffsetAction : Common.IAction
    {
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
        /// Returns both targets through out parameters, which the marshaller copies back to the
        /// caller after the COM call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void AnalyzeParameters(out double BlackTarget, out double WhiteTarget);
    }

    /// <summary>
    /// Has no DispIds and no InterfaceType attribute, so the runtime treats it as dual by default
    /// and binds calls by declaration order. Each getter hands back its number of seconds through
    /// an out int instead of a return value.
    /// </summary>
    [ComImport]
    [Guid("C2F6688B-056B-45E8-80B5-E9103CA05862")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation)]
    public interface IAutoIdleControl
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetIdleCounter();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetTotalIdleSeconds(out int seconds);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetIdleAfter(out int seconds);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetNotifyInAdvance(out int seconds);
    }

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("7A11C2E6-C83C-4515-8CBC-B7910BDD0615")]
    public interface IAutoIdleControlEvents
    {
        /// <summary>
        /// The parameter name lTimeReamaning is kept exactly as declared here. For dispatch sinks
        /// only the DispId and the parameter type matter to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnGoingIdle([In] int lTimeReamaning);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnWentIdle([In] int lData);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void OnTimerReset([In] int lData);
    }

    /// <summary>
    /// Each of the three delegates below mirrors one callback of IAutoIdleControlEvents. They take
    /// the same single int argument the callback receives.
    /// </summary>
    [ComVisible(false)]
    public delegate void IAutoIdleControlEvents_OnGoingIdleEventHandler([In] int lTimeReamaning);

    [ComVisible(false)]
    public delegate void IAutoIdleControlEvents_OnTimerResetEventHandler([In] int lData);

    [ComVisible(false)]
    public delegate void IAutoIdleControlEvents_OnWentIdleEventHandler([In] int lData);

    /// <summary>
    /// SystemLutEnabled is typed int, both to read and to set, while OnSystemLutEnableChanged in
    /// IAutoLUTEvents reports the state as a bool.
    /// </summary>
    [ComImport]
    [Guid("94B833FF-5713-424D-A43B-810275BE0191")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IAutoLUT
    {
        [DispId(1)]
        int SystemLutEnabled
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [param: In]
            set;
        }

        /// <summary>
        /// Takes no arguments and returns nothing. Any change it makes is visible only through
        /// later reads or events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void RecalculateSystemLut();
    }

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("91E7C7B8-DC21-48F6-B7BD-36792E1014EE")]
    public interface IAutoLUTEvents
    {
        /// <summary>
        /// Passes the enable state as a bool, unlike the int-typed SystemLutEnabled property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnSystemLutEnableChanged([In] bool IsEnabled);
    }

    /// <summary>
    /// Groups four IActions collections, one for each kind of automatic function. Each getter
    /// returns the collection as an interface pointer for the caller to work through.
    /// </summary>
    [ComImport]
    [Guid("5C0062A0-1A81-4E38-A916-E0D357BB78DB")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IAutofunctions
    {
        [DispId(1)]
        IActions AutoFocuses
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(2)]
        IActions AutoGainOffsets
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(3)]
        IActions AutoGunTiltAlignments
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(4)]
        IActions AutoLensAlignments
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// Marked FOleAutomation and exposes only enumeration. The custom marshaler on GetEnumerator
    /// turns the COM enumerator into an IEnumerator for foreach.
    /// </summary>
    [ComImport]
    [Guid("24B53B60-0855-4D56-BE86-246D8BD4E995")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation)]
    public interface IBeamCurrents : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Has one parameterless callback, so after OnListChanged a handler must enumerate
    /// IBeamCurrents again to see the current entries.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("58B97837-C374-4C6C-9F0B-0FA5424BF046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IBeamCurrentsEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnListChanged();
    }

    [ComVisible(false)]
    public delegate void IBeamCurrentsEvents_OnListChangedEventHandler();

    [ComImport]
    [Guid("1D0F5BEE-E4CC-4609-83E3-29629517022C")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IBeamTravel
    {
        /// <summary>
        /// A synchronous COM call, so the calling thread waits until the object returns. It passes
        /// a state mask and a timeout, and receives an enBeamTravelState as the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        enBeamTravelState WaitForState([In] enBeamTravelState StateMask, [In] int TimeOut);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void Move([In] enDBBeamType FromBeam, [In] enDBBeamType ToBeam);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void Stop();

        /// <summary>
        /// Both ImagePos arguments are passed by reference and marked [In]. Move above takes only
        /// the two beams.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void ImageMove([In] enDBBeamType FromBeam, [In] ref ImagePos FromPosition, [In] enDBBeamType ToBeam, [In] ref ImagePos ToPosition);
    }

    /// <summary>
    /// Reports three separate changes: the travel state, whether travel is controllable (as an
    /// int), and the sight beam.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("AAA22C4E-B09C-494A-AE82-405B69E68B37")]
    public interface IBeamTravelEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnBeamTravelStateChanged([In] enBeamTravelState BeamTravelType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnBeamTravelControllableChanged([In] int Controllable);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void OnBeamTravelSightBeamChanged([In] enDBBeamType Beam);
    }

    [ComVisible(false)]
    public delegate void IBeamTravelEvents_OnBeamTravelControllableChangedEventHandler([In] int Controllable);

    [ComVisible(false)]
    public delegate void IBeamTravelEvents_OnBeamTravelSightBeamChangedEventHandler([In] enDBBeamType Beam);

    [ComVisible(false)]
    public delegate void IBeamTravelEvents_OnBeamTravelStateChangedEventHandler([In] enBeamTravelState BeamTravelType);

    /// <summary>
    /// A pure IUnknown interface with no IDispatch, so the DispIds play no part in calls and the
    /// vtable order alone decides which method runs. ConnectToElement returns a raw IUnknown as
    /// object, which the caller must cast to the interface it expects. TryConnectToElement reports
    /// success as a bool and hands the object back through pUnk.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("50E40B54-E621-4AD3-AC98-EDE0E9AA64A7")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    public interface IBigSnapshotFactory
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610678272)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object ConnectToElement([In] [MarshalAs(UnmanagedType.BStr)] string elementBrickPath);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610678273)]
        bool TryConnectToElement([In] [MarshalAs(UnmanagedType.BStr)] string elementBrickPath, [MarshalAs(UnmanagedType.IUnknown)] out object pUnk);
    }

    /// <summary>
    /// Extends IDetector with three controls handed out as Common.ControlItemFloat objects through
    /// out parameters. It also gives the three matching defaults as out doubles.
    /// </summary>
    [ComImport]
    [Guid("26BE9AC7-1F26-47C2-A8E5-BF7108CD7F53")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ICDEM : IDetector
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void GridVoltage([MarshalAs(UnmanagedType.Interface)] out Common.ControlItemFloat Grid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void BiasVoltage([MarshalAs(UnmanagedType.Interface)] out Common.ControlItemFloat Bias);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        void ElectronicGain([MarshalAs(UnmanagedType.Interface)] out Common.ControlItemFloat ElectronicGain);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        void DefaultGridVoltage(out double DefaultGridVoltage);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        void DefaultBiasVoltage(out double DefaultBiasVoltage);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        void DefaultElectronicGain(out double DefaultElectronicGain);
    }

    [ComImport]
    [ComSourceInterfaces("xTInstrument.IDetectorEvents\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("0762BB1C-0FB4-4453-8C84-672B22DDB101")]
    public partial class ICEClass : IICE, ICE, IDetectorEvents_Event, IDetector
    {
        /// <summary>
        /// Every member of this class is virtual extern. The runtime forwards each one to the COM
        /// object created from the class Guid, and events arrive through IDetectorEvents, named in
        /// ComSourceInterfaces as a null-terminated list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void GridVoltage([MarshalAs(UnmanagedType.Interface)] out Common.ControlItemFloat Grid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void ConverterVoltage([MarshalAs(UnmanagedType.Interface)] out Common.ControlItemFloat Converter);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern void DefaultGridVoltage(out double DefaultGridVoltage);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern void DefaultConverterVoltage(out double DefaultConverterVoltage);

        /// <summary>
        /// Follows the same pattern as the grid and converter pair above: one method returns the
        /// live control item and a separate one returns the default value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern void ScintillatorVoltage([MarshalAs(UnmanagedType.Interface)] out Common.ControlItemFloat Scintillator);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern void DefaultScintillatorVoltage(out double DefaultScintillatorVoltage);
    }

    /// <summary>
    /// get_ExpectedBeamDiameter is a COM property that takes arguments. C# cannot declare such a
    /// property outside an indexer, so it appears as a SpecialName method. Given a high voltage, a
    /// spot value and an aperture diameter, it returns the expected diameter as a double.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("DEF361A3-7E38-4869-8E17-33FE4EC3BD4E")]
    public interface ICPBeam
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(24)]
        double get_ExpectedBeamDiameter([In] double HV, [In] double Spot, [In] double ApertureDiameter);
    }

    /// <summary>
    /// A dispatch-only sink with two callbacks, one for the beam state and one for the
    /// scan-patterning state. Each callback passes its own enum type.
    /// </summary>
    [ComImport]
    [Guid("026643E2-8A32-4968-810C-7B47874EA367")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ICPBeamEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnStateChanged([In] enBeamState State);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnScanPatterningStateChanged([In] enBeamScanPatternState State);
    }

    /// <summary>
    /// Matches the signature of OnScanPatterningStateChanged, so a managed handler for that
    /// callback can be attached.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICPBeamEvents_OnScanPatterningStateChangedEventHandler([In] enBeamScanPatternState State);

    [ComVisible(false)]
    public delegate void ICPBeamEvents_OnStateChangedEventHandler([In] enBeamState State);
}
