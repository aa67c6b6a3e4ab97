/*
 * Declares COM-imported wrapper classes for a MultiGis unit enclosure, a NOC, Nanochemix gas,
 * nozzle and status, and stage navigation with its restrictions, together with the enums and
 * structs they exchange. No class has a body of its own: the runtime forwards every extern call to
 * the COM object. Each ComSourceInterfaces string lists, null-separated, the event interfaces that
 * the object raises. In navigation, positions are read per view and coordinate system, and moves
 * and jogs take strategies that the factory methods create per view. Restrictions report limits
 * and whether a move is allowed.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using xTInstrument;

namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Two enclosure commands, at DispIds 6 and 7, with no arguments and no result.
    /// </summary>
    [Guid("082D687F-19AB-4E10-9D3A-37A997594AA4")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IMultiGisUnitEvents\0\0")]
    [ComImport]
    public class MultiGisUnitClass : IMultiGisUnit, MultiGisUnit, IMultiGisUnitEvents_Event
    {
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void PumpEnclosure();

        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void VentEnclosure();
    }

    /// <summary>
    /// A single event code, 1.
    /// </summary>
    public enum MultiGisUnitEvent
    {
        MultiGisUnitGasesSettingsChanged = 1
    }

    /// <summary>
    /// Sources two event interfaces, so it raises both detector events and NOC events.
    /// </summary>
    [Guid("603C1D6A-C80C-4967-BB75-83FB4EF0369E")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IDetectorEvents\0Rendario.XT.Instrument.gen.INocEvents\0\0")]
    [ComImport]
    public class NOCClass : INOC, NOC, IDetectorEvents_Event, INocEvents_Event
    {
        /// <summary>
        /// Both results come back through an out bool with a void return, so callers must declare a
        /// variable for them. The DispIds 20 and 0x15 (21) are adjacent.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void IsInWorkingPosition(out bool WorkingPosition);

        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void ButtonState(out bool State);
    }

    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.INanochemixGasEvents\0\0")]
    [Guid("CE0E85AF-E729-4149-8C42-192F5DCA91B5")]
    [ComImport]
    public class NanochemixGasClass : INanochemixGas, NanochemixGas, INanochemixGasEvents_Event
    {
        /// <summary>
        /// Takes a state mask rather than a single state and returns an enNanochemixGasState;
        /// TimeOut is passed through as an int.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual enNanochemixGasState WaitForState([In] enNanochemixGasState StateMask, [In] int TimeOut);

        /// <summary>
        /// Standby, Inject, Off, Abort, Purge and Rinse are commands without arguments on
        /// consecutive DispIds 6 to 11.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public extern virtual void Standby();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public extern virtual void Inject();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public extern virtual void Off();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        public extern virtual void Abort();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        public extern virtual void Purge();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        public extern virtual void Rinse();
    }

    [Guid("CC366B15-05DF-4601-8945-2488919658D4")]
    [ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Rendario.XT.Instrument.gen.INanochemixNozzleEvents\0\0")]
    [ComImport]
    public class NanochemixNozzleClass : INanochemixNozzle, NanochemixNozzle, INanochemixNozzleEvents_Event
    {
        /// <summary>
        /// Mirrors the gas wait with enNanochemixNozzleState; Home, Extend, Retract and Stop follow
        /// at DispIds 5 to 8.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual enNanochemixNozzleState WaitForState([In] enNanochemixNozzleState StateMask, [In] int TimeOut);

        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void Home();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public extern virtual void Extend();

        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void Retract();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public extern virtual void Stop();
    }

    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.INanochemixStatusEvents\0\0")]
    [Guid("1814C8AA-C549-486E-B44C-823A246B2A5E")]
    [ComImport]
    public class NanochemixStatusClass : INanochemixStatus, NanochemixStatus, INanochemixStatusEvents_Event
    {
        /// <summary>
        /// Each lookup names an element by string, sent as a BSTR, and returns a plain int. Pump
        /// pressure needs no name and returns a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual int GetState([MarshalAs(UnmanagedType.BStr), In] string ElementName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual int GetPosition([In][MarshalAs(UnmanagedType.BStr)] string ElementName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual int GetPIDRegulationState([In][MarshalAs(UnmanagedType.BStr)] string ElementName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual double GetPumpPressure();
    }

    [ComSourceInterfaces("Rendario.XT.Instrument.gen.INavigationEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
    [Guid("F454D01A-DE5A-46C6-8AFC-FB79E28FF4ED")]
    [ComImport]
    public class NavigationClass : INavigation, Navigation, INavigationEvents_Event
    {
        /// <summary>
        /// Position is read for one NavigationViewType and one coordinate system at a time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual Coordinates GetCurrentPosition([In] NavigationViewType forBeam, [In] CoordinateSystemType coordinateSystem);

        /// <summary>
        /// Target is passed by ref and marked [In], so it serves as input. The strategy parameter
        /// has the same type that CreateDefaultMoveStrategy returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void Move([In] ref MoveParameters Target, [In][MarshalAs(UnmanagedType.Interface)] IMoveStrategy strategy);

        /// <summary>
        /// Takes the same arguments as Move, with targetOffset in place of an absolute target.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void MoveByOffset([In] ref MoveParameters targetOffset, [In][MarshalAs(UnmanagedType.Interface)] IMoveStrategy strategy);

        /// <summary>
        /// Pairs with StopJogging, which takes no arguments. Velocity goes in by ref marked [In],
        /// and the strategy has the type that CreateDefaultJoggingStrategy returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void StartJogging([In] ref JogParameters velocity, [MarshalAs(UnmanagedType.Interface), In] IJoggingStrategy strategy);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void StopJogging();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual Coordinates ConvertPositionToCoordinates([In] ref ConvertPositionParameters @params);

        /// <summary>
        /// Both factories return interface pointers for a view type, matching the strategy
        /// parameters of Move, MoveByOffset and StartJogging.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IMoveStrategy CreateDefaultMoveStrategy([In] NavigationViewType forView);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IJoggingStrategy CreateDefaultJoggingStrategy([In] NavigationViewType forView);
    }

    /// <summary>
    /// Pack=4 with two int-backed enum fields gives 8 bytes. forViews uses NavigationViewType bits,
    /// so ElectronBeam|IonBeam (3) can name two views at once.
    /// </summary>
    [Guid("3A9ABCF9-2C3A-4CD0-8434-8064B7B0E668"), StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct NavigationEventArgs
    {
        public NavigationViewType forViews;
        public CoordinateSystemType forCoordinates;
    }

    /// <summary>
    /// CurrentPositionChanged is 100, and JoggingStateChanged follows as 101.
    /// </summary>
    public enum NavigationEvents
    {
        event_Navigation_CurrentPositionChanged = 100,
        event_Navigation_JoggingStateChanged
    }

    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.INavigationRestrictionsEvents\0\0")]
    [Guid("4F428FD4-B377-4C5A-AA26-05E467643065")]
    [ComImport]
    public class NavigationRestrictionsClass : INavigationRestrictions, NavigationRestrictions, INavigationRestrictionsEvents_Event
    {
        /// <summary>
        /// Restrictions are looked up and created by name, sent as a BSTR, and returned as
        /// StagePositionRestriction interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual StagePositionRestriction GetRestriction([In][MarshalAs(UnmanagedType.BStr)] string restricitonName);

        /// <summary>
        /// Limits for the current position need no argument, while GetLimitsForPosition takes a
        /// StagePosition.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual AllowedPositionRange GetLimitsForCurrentPosition();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual AllowedPositionRange GetLimitsForPosition([In] StagePosition __MIDL__INavigationRestrictions0000);

        /// <summary>
        /// Returns a bool for the move from a StagePosition to a MoveParameters target under
        /// moveStrategy, and fills closestAllowedPosition through the out parameter. Here the
        /// target is passed by value, not by ref as in Move.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual bool IsTransitionAllowed([In] StagePosition from, [In] MoveParameters to, [In][MarshalAs(UnmanagedType.Interface)] IMoveStrategy moveStrategy, out StagePosition closestAllowedPosition);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual StagePositionRestriction CreateRestriction([In][MarshalAs(UnmanagedType.BStr)] string restrictionName, [MarshalAs(UnmanagedType.Interface), In] IRestrictionGeometry Geometry);
    }

    /// <summary>
    /// A single event code, 300.
    /// </summary>
    public enum NavigationRestrictionsEvents
    {
        event_NavigationRestrictions_AvailableRestrictionsChanged = 300
    }

    /// <summary>
    /// Single-bit values from 1 to 0x10 (16), so views can be combined; all five together make 31.
    /// </summary>
    public enum NavigationViewType
    {
        NavigationViewType_ElectronBeam = 1,
        NavigationViewType_IonBeam = 2,
        NavigationViewType_NavCam = 4,
        NavigationViewType_OpticalMicroscope = 8,
        NavigationViewType_IRCamera = 0x10
    }
}
