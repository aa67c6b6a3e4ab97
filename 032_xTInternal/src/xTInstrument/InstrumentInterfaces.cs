// Types of the instrument type library that these files name but do not hold. Its newer generation
// (Rendario.XT.Instrument.gen) holds them with the same Guids; that project references this one, so
// they are declared here as it declares them.

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace xTInstrument
{
    /// <summary>
    /// COM-imported interface bound by its Guid. TypeLibType 4160 is FDual|FDispatchable
    /// (0x40|0x1000), so it can be called through its vtable or through IDispatch.
    /// </summary>
    [GuidAttribute("ED8D04F2-493D-482E-AFB8-1B211F857EB1")]
    [ComImport()]
    [TypeLibType(4160)]
    public interface IESEM : IDetector
    {

        /// <summary>
        /// Each accessor hands back a Common.ControlItemFloat through an out parameter marshalled
        /// as an interface pointer, not as a return value. DispIds 20 and 21 also appear on IETD,
        /// which is allowed because dispatch ids are per interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(20)]
        void EnhancedContrastVoltage([MarshalAs(UnmanagedType.Interface)] out Common.ControlItemFloat EnhancedContrast);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(21)]
        void ModeVoltage([MarshalAs(UnmanagedType.Interface)] out Common.ControlItemFloat Mode);
    }

    [GuidAttribute("1E9BF165-953E-4EEF-A88A-C0412BC9141D")]
    [ComImport()]
    [TypeLibType(4160)]
    public interface IETD : IDetector
    {

        /// <summary>
        /// Same shape as IESEM: two ControlItemFloat accessors at DispIds 20 and 21.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(20)]
        void ScintillatorVoltage([MarshalAs(UnmanagedType.Interface)] out Common.ControlItemFloat Scintillator);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(21)]
        void GridVoltage([MarshalAs(UnmanagedType.Interface)] out Common.ControlItemFloat Grid);
    }

    /// <summary>
    /// ComConversionLoss marks that some type-library information was lost when this interface was
    /// imported.
    /// </summary>
    [GuidAttribute("F28C4B6D-E137-45BD-BEE8-EB076F59A20C")]
    [ComConversionLoss()]
    [ComImport()]
    [TypeLibType(4160)]
    public interface IElectronBeam : ICPBeam
    {

        /// <summary>
        /// SpecialName with a get_ prefix marks a COM property that takes arguments. C# cannot
        /// declare such a named indexed property, so it appears as a method taking HV, Spot and
        /// ApertureDiameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        [DispId(24)]
        double get_ExpectedBeamDiameter([In()] double HV, [In()] double Spot, [In()] double ApertureDiameter);

        /// <summary>
        /// Validity comes back in the out bool, not as a return value; IsValidTargetWD below works
        /// the same way for a working distance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(41)]
        void IsValidTargetHV([In()] double HV, out bool ValidHV);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(42)]
        void IsValidTargetWD([In()] double wd, out bool ValidWD);

        /// <summary>
        /// Both limit queries fill the same pair, MaxHV and MinWD: this one from a given HV, the
        /// next from a given wd.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(43)]
        void UHRModeHVLimits([In()] double HV, out double MaxHV, out double MinWD);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(44)]
        void UHRModeWDLimits([In()] double wd, out double MaxHV, out double MinWD);
    }

    [GuidAttribute("9F9D7216-7E9D-4EC9-A1EF-845BD2BBE271")]
    [ComImport()]
    [TypeLibType(4160)]
    public interface IElectronBeamBeamModeControl
    {

        /// <summary>
        /// CallType is optional; leaving it out passes the zero value of Common.enCallType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void SetTargetValue([In()] enEBeamMode State, [In()] Common.enCallType CallType = default(Common.enCallType));
    }

    /// <summary>
    /// Lens-mode counterpart of IElectronBeamBeamModeControl: one SetTargetValue at DispId 1, with
    /// the same optional CallType.
    /// </summary>
    [GuidAttribute("C892B751-88E8-4679-BFF1-ACE8BB8BE57A")]
    [ComImport()]
    [TypeLibType(4160)]
    public interface IElectronBeamLensModeControl
    {

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void SetTargetValue([In()] enELensMode State, [In()] Common.enCallType CallType = default(Common.enCallType));
    }

    /// <summary>
    /// Outgoing event interface. TypeLibType 4096 is FDispatchable, and InterfaceIsIDispatch means
    /// each event arrives through IDispatch::Invoke, matched by DispId. The declaration order here
    /// (4, 5, 9, 2, …) therefore sets no slot order.
    /// </summary>
    [TypeLibType(4096)]
    [GuidAttribute("532216D8-C730-43F6-936C-D127C7B924A8")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface IElectronBeamLensModeControlEvents
    {

        /// <summary>
        /// InstrumentDelegates declares a handler type for each event here except
        /// _OnSynchronizedChanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        void OnValueChanged([In()] enELensMode State);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        void OnTargetValueChanged([In()] enELensMode State);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(9)]
        void OnFinished();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        void OnControllableChanged([In()] bool Value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        void OnAbortableChanged([In()] bool Value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        void OnStateAllowedChanged([In()] enELensMode State);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        void OnStateDisallowedChanged([In()] enELensMode State);

        /// <summary>
        /// MarshalAs(UnmanagedType.Error) passes Error as an HRESULT-style int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        void OnError([In()] [MarshalAs(UnmanagedType.Error)] int Error);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void _OnSynchronizedChanged([In()] int Value);
    }

    /// <summary>
    /// Point list of a pattern: points are added by coordinates and afterwards addressed by an int
    /// ID.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("3EAF738F-8338-4FD6-AA86-5D567BCF20CD")]
    [ComImport()]
    public interface IPatternPoints {

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void Add([In()] double PositionX, [In()] double PositionY);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        void Remove([In()] int ID);

        /// <summary>
        /// get_PositionY and set_PositionY share DispId 5 as the get and put halves of one indexed
        /// property; IDispatch tells them apart by invoke kind, not by id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        double get_PositionY([In()] int ID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        void set_PositionY([In()] int ID, [In()] double PositionY);

        /// <summary>
        /// The limits come back as a minimum and maximum pair through out parameters;
        /// PositionYLimits does the same for Y.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        void PositionXLimits([Out()] out double minimum, [Out()] out double maximum);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        void PositionYLimits([Out()] out double minimum, [Out()] out double maximum);

        /// <summary>
        /// UnmanagedType.Struct on an object marshals each argument as a VARIANT, which can wrap a
        /// safe array; AlterPoints takes the same X and Y pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        void AddPoints([In(), MarshalAs(UnmanagedType.Struct)] object SafeArrayOfPositionX, [In(), MarshalAs(UnmanagedType.Struct)] object SafeArrayOfPositionY);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(9)]
        void AlterPoints([In(), MarshalAs(UnmanagedType.Struct)] object SafeArrayOfPositionX, [In(), MarshalAs(UnmanagedType.Struct)] object SafeArrayOfPositionY);
    }

    /// <summary>
    /// Every pattern shape interface declares Clone at DispId 18 returning IPatternShape. A caller
    /// who wants the polyline interface back from a clone must cast or query for it.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("6B0800FE-3CAF-4C19-B5D7-940BD0A7FEC7")]
    [ComImport()]
    public interface IPatternPolyLine : IPatternShape {

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPatternShape Clone();
    }

    /// <summary>
    /// InterfaceType 2 is InterfaceIsIDispatch. IPatternPolyLineEvents_SinkHelper implements this
    /// interface, so its two events reach managed handlers through that class.
    /// </summary>
    [TypeLibType(((short)(4096)))]
    [Guid("818F650D-1E50-4E9A-8DBF-473960D4EF73")]
    [InterfaceType(((short)(2)))]
    [ComImport()]
    public interface IPatternPolyLineEvents {

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void OnError([In(), MarshalAs(UnmanagedType.Error)] int Error);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        void OnStateChanged([In()] enPatternState State);
    }

    /// <summary>
    /// Polygon counterpart of IPatternPolyLine, deriving from IPatternShape and declaring its own
    /// Clone.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("68B184B2-C4B2-4F21-B3CE-95AEEB4DA415")]
    [ComImport()]
    public interface IPatternPolygon : IPatternShape {

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPatternShape Clone();
    }

    [TypeLibType(((short)(4160)))]
    [Guid("BC13C762-5040-4BA3-824C-DF996CE52E48")]
    [ComImport()]
    public interface IPatternRectangle : IPatternRectangleBase {

        /// <summary>
        /// Clone is redeclared at DispId 18 on each level of this hierarchy (IPatternShape,
        /// IPatternRectangleBase and IPatternRectangle) with the same signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPatternShape Clone();
    }

    /// <summary>
    /// Both IPatternRectangle and IPatternRegularCrossSection derive from this interface, which
    /// itself derives from IPatternShape.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("083B42E3-A412-42C0-A220-4751193C8D68")]
    [ComImport()]
    public interface IPatternRectangleBase : IPatternShape {

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPatternShape Clone();
    }

    [TypeLibType(((short)(4160)))]
    [Guid("693BFD14-5B8E-4A7A-8719-CF3F9857435D")]
    [ComImport()]
    public interface IPatternRegularCrossSection : IPatternRectangleBase {

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPatternShape Clone();
    }

    [TypeLibType(((short)(4160)))]
    [Guid("320AE73D-FA18-40A6-970E-991CCA2D448A")]
    [ComImport()]
    public interface IPatternShape {

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPatternShape Clone();
    }

    /// <summary>
    /// TypeLibType 4352 is FDispatchable|FOleAutomation (0x1000|0x100); with no InterfaceType
    /// attribute, the runtime treats the interface as dual.
    /// </summary>
    [TypeLibType(((short)(4352)))]
    [Guid("A1AB7FD7-5397-4342-A2AF-0FF857A76534")]
    [ComImport()]
    public interface IPatternShapeEvents {

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void OnError([In(), MarshalAs(UnmanagedType.Error)] int Error);
    }

    /// <summary>
    /// Stream-file pattern, a further IPatternShape with Clone at DispId 18.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("2A9E8C91-5AD9-4662-B40B-617AA6BB1BB4")]
    [ComImport()]
    public interface IPatternStreamFile : IPatternShape {

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPatternShape Clone();
    }

    /// <summary>
    /// The patterning state comes back through an out enPatterningState rather than a return value.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("80B2F5AC-BF6C-4D98-AE96-791749AA377F")]
    [ComImport()]
    public interface IPatterning {

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        void State([Out()] out enPatterningState State);
    }

    /// <summary>
    /// Resolution and position are each read and written as a group. GetResolution fills width,
    /// height and depth, and SetResolution takes the same three. GetPosition and SetPosition pass
    /// the edges in the order Left, Right, Top, Bottom.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    [System.Runtime.InteropServices.Guid("30D77445-4095-4550-9AF2-7E83940FF0DC")]
    public interface IReducedAreaSettings {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void GetResolution(out int Width, out int Height, out int Depth);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void SetResolution([System.Runtime.InteropServices.In()] int Width, [System.Runtime.InteropServices.In()] int Height, [System.Runtime.InteropServices.In()] int Depth);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        void GetPosition(out double Left, out double Right, out double Top, out double Bottom);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        void SetPosition([System.Runtime.InteropServices.In()] double Left, [System.Runtime.InteropServices.In()] double Right, [System.Runtime.InteropServices.In()] double Top, [System.Runtime.InteropServices.In()] double Bottom);
    }

    /// <summary>
    /// TypeLibType 256 is FOleAutomation, and InterfaceType 1 is InterfaceIsIUnknown, so calls go
    /// through vtable slots in declaration order. Insert and Retract are redeclared with new so
    /// they take the first slots, ahead of GetConnected.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("84EED4D9-1C07-495F-88F2-422DC1703781")]
    [System.Runtime.InteropServices.TypeLibType(((short)(256)))]
    [System.Runtime.InteropServices.InterfaceType(((short)(1)))]
    public interface IRetractableDetector : IRetractableDevice {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void Insert();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void Retract();

        /// <summary>
        /// Returns an enDetectorType directly rather than through an out parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enDetectorType GetConnected();
    }
}
