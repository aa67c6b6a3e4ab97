// Interfaces of the instrument type library that 032 holds for the older generation and that these
// classes implement with this generation's types (Position, the enums, the common parameters):
// declared here as 032 declares them, so their members name the types of this namespace. Where 032's
// copy can serve, the files use it through "using xTInstrument".

using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Rendario.XT.Common.gen;
using xTInstrument;

namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Declares the COM interfaces through which managed code calls unmanaged instrument
    /// components. Every one except IDBBeamPositioning is ComImport, so it has no managed body: the
    /// runtime forwards each call to the unmanaged object, through a vtable slot or, for
    /// dispatch-capable interfaces, through the DispId given. Declaration order fixes the vtable
    /// slots, so reordering, inserting or removing a member changes which unmanaged method a call
    /// reaches. No member sets PreserveSig, so a failing HRESULT is raised as an exception and
    /// never returned. Many interfaces share one shape, such as SetTargetValue with an enumerated
    /// state and a call type that defaults to synchronous.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("D1C9BDA0-5F86-400B-AC53-015F13027AA2")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IAlexMemento : IMemento {

        /// <summary>
        /// Repeats IMemento's Find under the same DispId. The runtime builds a ComImport
        /// interface's vtable from that interface's own members only, so repeating the three
        /// members keeps this layout the same as IMemento's. Name travels out as a BSTR, and the
        /// result comes back as an interface pointer wrapped as IMementoItem.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        IMementoItem Find(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Takes an IMementoItem, the type Find returns, and yields a BSTR that the marshaler turns
        /// into a managed string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Name(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IMementoItem pIItem);

        /// <summary>
        /// The result is typed as Memento, not as IMemento or this interface. A caller that needs
        /// either interface gets it by casting the returned object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        Memento Clone();
    }

    /// <summary>
    /// Its own DispIds start at 20. It pairs three ControlItemFloat getters with three Default
    /// getters that return plain doubles.
    /// </summary>
    [ComImport]
    [Guid("26BE9AC7-1F26-47C2-A8E5-BF7108CD7F53")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ICDEM : IDetector
    {
        /// <summary>
        /// The control item comes back through the out parameter as an interface pointer. A failing
        /// HRESULT throws before the caller can read Grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void GridVoltage([MarshalAs(UnmanagedType.Interface)] out Rendario.XT.Common.gen.ControlItemFloat Grid);

        /// <summary>
        /// Same pattern as GridVoltage, but with DispId 21 and the Bias control item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void BiasVoltage([MarshalAs(UnmanagedType.Interface)] out Rendario.XT.Common.gen.ControlItemFloat Bias);

        /// <summary>
        /// The parameter has the same name as the method. That is legal in C# and does not affect
        /// marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        void ElectronicGain([MarshalAs(UnmanagedType.Interface)] out Rendario.XT.Common.gen.ControlItemFloat ElectronicGain);

        /// <summary>
        /// The Default getters copy out a number. Unlike the three getters above, they return no
        /// object on which a value could be set.
        /// </summary>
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

    /// <summary>
    /// TypeLibType 0x1040 combines FDispatchable (0x1000) and FDual (0x40). InterfaceIsDual makes
    /// early-bound calls go through the vtable, while the DispIds serve IDispatch callers.
    /// Extending IEnumerable lets foreach walk the object through GetEnumerator.
    /// </summary>
    [Guid("C7249F14-2BF5-43EE-991E-28C34F699D3A"), ComImport, TypeLibType((short) 0x1040), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IConsumableList : IEnumerable
    {

        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler named here wraps the
        /// unmanaged IEnumVARIANT that is returned as a managed IEnumerator, so iteration is
        /// carried out by the unmanaged side.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// 1610743811 equals 0x60020003, the same form as IManipulator's hexadecimal DispIds. The
        /// path goes out as a BSTR together with a record type. The int result has the same type as
        /// the Cookie the next three members take.
        /// </summary>
        [DispId(1610743811)]
        int Add([In, MarshalAs(UnmanagedType.BStr)] string Path, [In] enConsumableType TypeOfRecord);

        /// <summary>
        /// Takes the Cookie, a new state and a description BSTR as inputs only; nothing is
        /// returned.
        /// </summary>
        [DispId(1610743812)]
        void SetState([In] int Cookie, [In] enConsumableState State, [In, MarshalAs(UnmanagedType.BStr)] string Description);

        /// <summary>
        /// Returns path, state and description through three out parameters, with the BSTRs
        /// converted to managed strings. A failing HRESULT, for example for a Cookie the unmanaged
        /// side rejects, throws instead.
        /// </summary>
        [DispId(1610743813)]
        void GetState([In] int Cookie, [MarshalAs(UnmanagedType.BStr)] out string Path, out enConsumableState enState, [MarshalAs(UnmanagedType.BStr)] out string Description);
        /// <summary>
        /// Takes only the Cookie. Whether that value stays valid afterwards is up to the unmanaged
        /// side.
        /// </summary>
        [DispId(1610743814)]
        void Remove([In] int Cookie);
    }

    /// <summary>
    /// A one-member dispatch interface. Its only method, DispId 1, sets the target to a value of
    /// enFegForcedStartType.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("A7C081F8-E4EA-4746-AC30-4DE4E82F8F31")]
    public interface IControlItemFegForcedStartType
    {

        /// <summary>
        /// C# compiles the optional default into each call site. A caller that omits CallType
        /// therefore passes enCallTypeSynchronous explicitly, and changing the default here affects
        /// only callers that are recompiled.
        /// </summary>
        [DispId(1)]
        void SetTargetValue([In] enFegForcedStartType enState, [In] Rendario.XT.Common.gen.enCallType CallType = Rendario.XT.Common.gen.enCallType.enCallTypeSynchronous);
    }

    /// <summary>
    /// Same one-member shape as IControlItemFegForcedStartType, but its state type is
    /// enFegSourceMode.
    /// </summary>
    [ComImport, Guid("1967B165-9B33-4445-A829-3C8AC94B7D44"), TypeLibType((short) 0x1040)]
    public interface IControlItemFegSourceMode
    {

        /// <summary>
        /// The CallType default works as in the setter above: it is fixed at the call site when the
        /// caller is compiled.
        /// </summary>
        [DispId(1)]
        void SetTargetValue([In] enFegSourceMode enState, [In] Rendario.XT.Common.gen.enCallType CallType = Rendario.XT.Common.gen.enCallType.enCallTypeSynchronous);
    }

    /// <summary>
    /// Same one-member shape again, here taking enFegStateMachineState.
    /// </summary>
    [ComImport, Guid("577FDFC2-F387-4E89-B92F-90B084AD5612"), TypeLibType((short) 0x1040)]
    public interface IControlItemFegStateMachine
    {

        /// <summary>
        /// DispId 1 is unique only within this interface. Every one-member setter interface in this
        /// file reuses it.
        /// </summary>
        [DispId(1)]
        void SetTargetValue([In] enFegStateMachineState enState, [In] Rendario.XT.Common.gen.enCallType CallType = Rendario.XT.Common.gen.enCallType.enCallTypeSynchronous);
    }

    /// <summary>
    /// Same setter shape, taking enGenericMode.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("0F2111FA-C04D-4E3E-BAB6-D86209597D43")]
    public interface IControlItemGenericMode
    {

        [DispId(1)]
        void SetTargetValue([In] enGenericMode enState, [In] Rendario.XT.Common.gen.enCallType CallType = Rendario.XT.Common.gen.enCallType.enCallTypeSynchronous);
    }

    /// <summary>
    /// An ordinary managed interface with no ComImport or Guid, so the runtime supplies no body for
    /// it. Its In and Out attributes matter only if an implementation is marshaled across to
    /// unmanaged code.
    /// </summary>
    public interface IDBBeamPositioning
    {
        /// <summary>
        /// Target is passed by reference but marked In. Results come back only through the three
        /// out parameters: the position actually targeted, an expected time in seconds as a float,
        /// and an int named Limited.
        /// </summary>
        void Move([System.Runtime.InteropServices.InAttribute()] ref Position Target, [System.Runtime.InteropServices.InAttribute()] int Flags, [System.Runtime.InteropServices.OutAttribute()] out Position ActualTarget, [System.Runtime.InteropServices.OutAttribute()] out float ExpectedTimeInSeconds, [System.Runtime.InteropServices.OutAttribute()] out int Limited);

        /// <summary>
        /// Takes a single position by reference, marked In. Nothing comes back except through an
        /// exception.
        /// </summary>
        void StartTrack([System.Runtime.InteropServices.InAttribute()] ref Position TargetAfter1Sec);

        /// <summary>
        /// ImageGet takes Flags alongside the ImagePos, while ImageTrack and ImageShift below take
        /// the position alone.
        /// </summary>
        void ImageGet([System.Runtime.InteropServices.InAttribute()] ref ImagePos Position, [System.Runtime.InteropServices.InAttribute()] int Flags);

        void ImageTrack([System.Runtime.InteropServices.InAttribute()] ref ImagePos Position);

        void ImageShift([System.Runtime.InteropServices.InAttribute()] ref ImagePos Position);

        /// <summary>
        /// Takes two Position values and an int named AxesMask, all as inputs.
        /// </summary>
        void ImageAlign([System.Runtime.InteropServices.InAttribute()] ref Position Pos1, [System.Runtime.InteropServices.InAttribute()] ref Position Pos2, [System.Runtime.InteropServices.InAttribute()] int AxesMask);

        void ResetBeamShift([System.Runtime.InteropServices.InAttribute()] bool bCompensate);

        /// <summary>
        /// Starts from an ImagePos, while ConvertCoordinates below starts from a Position. Both
        /// return their result through Converted, in the coordinate system that is passed in.
        /// </summary>
        void ImageConvert([System.Runtime.InteropServices.InAttribute()] ref ImagePos ImagePosition, [System.Runtime.InteropServices.InAttribute()] enCoordinateSystemType System, [System.Runtime.InteropServices.OutAttribute()] out Position Converted);

        /// <summary>
        /// Picks a position by both kind and coordinate system, and returns it through an out
        /// parameter.
        /// </summary>
        void GetPosition([System.Runtime.InteropServices.InAttribute()] enPositionType PosType, [System.Runtime.InteropServices.InAttribute()] enCoordinateSystemType System, [System.Runtime.InteropServices.OutAttribute()] out Position Pos);

        void ConvertCoordinates([System.Runtime.InteropServices.InAttribute()] enCoordinateSystemType System, [System.Runtime.InteropServices.InAttribute()] ref Position Pos, [System.Runtime.InteropServices.OutAttribute()] out Position Converted);

        /// <summary>
        /// Points is passed separately from the two arrays. The marshaling declares a constant size
        /// of 3 elements for each array.
        /// </summary>
        void SetUserAlignment([System.Runtime.InteropServices.InAttribute()] int Points, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeConst=3)] ImagePos[] Specimen, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeConst=3)] ImagePos[] UserUnit);

        /// <summary>
        /// OptionalAttribute with DefaultParameterValue(false) lets C# callers omit Compensate, in
        /// which case false is passed.
        /// </summary>
        void SetCompensation([System.Runtime.InteropServices.InAttribute()] ref Position Compensation, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool Compensate);

        /// <summary>
        /// The counterpart read of SetCompensation's first argument, returned through an out
        /// parameter.
        /// </summary>
        void GetCompensation([System.Runtime.InteropServices.OutAttribute()] out Position Compensation);

        void LoadStageMapData();

        /// <summary>
        /// Unlike the ComImport setters, CallType has no default here, so every caller must supply
        /// it.
        /// </summary>
        void RotateCompucentric([System.Runtime.InteropServices.InAttribute()] double Rotation, [System.Runtime.InteropServices.InAttribute()] bool Relative, [System.Runtime.InteropServices.InAttribute()] Rendario.XT.Common.gen.enCallType CallType);

        /// <summary>
        /// CoupleZToFWD, LoadStageMapData and HeightMapInvalidate take no arguments and return
        /// nothing.
        /// </summary>
        void CoupleZToFWD();

        void HeightMapInvalidate();
    }

    /// <summary>
    /// TypeLibType 4160 is 0x1040, the same FDispatchable and FDual combination as IConsumableList.
    /// </summary>
    [Guid("09E15775-490C-4CEC-9020-FDA1CB028BDF")]
    [TypeLibType(4160)]
    [ComImport]
    public interface ILevelingStateControl
    {
        /// <summary>
        /// MethodCodeType.Runtime states that the runtime provides the body, as InternalCall
        /// already does for the other ComImport members.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetTargetValue([In] enLevelingState State, [In] Rendario.XT.Common.gen.enCallType CallType = Rendario.XT.Common.gen.enCallType.enCallTypeSynchronous);
    }

    /// <summary>
    /// DispIds run in declaration order from 0x60020002 to 0x60020011. The dual vtable follows the
    /// same order, so an edit has to keep both in step.
    /// </summary>
    [TypeLibType((short) 0x1040), Guid("FAFE56E0-93D4-40A6-9A9E-101CA2F174CF"), ComImport]
    public interface IManipulator
    {

        /// <summary>
        /// Returns ManipulatorPosition by value. ComAliasName only records the type library's alias
        /// name and does not change marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        [return: ComAliasName("ManipulatorPosition")]
        ManipulatorPosition GetPosition([In] enManipulatorCoordinateSystem coordinateSystem);

        /// <summary>
        /// Returns both limits in one call through two out parameters, so the minimum and maximum
        /// come from the same read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        void GetPositionLimits([ComAliasName("ManipulatorPosition")] out ManipulatorPosition positionMinimum, [ComAliasName("ManipulatorPosition")] out ManipulatorPosition positionMaximum);

        /// <summary>
        /// Takes FromPosition by value together with the target coordinate system, and returns the
        /// converted position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        [return: ComAliasName("ManipulatorPosition")]
        ManipulatorPosition ConvertCoordinates([ComAliasName("ManipulatorPosition"), In] ManipulatorPosition FromPosition, [In] enManipulatorCoordinateSystem coordinateSystem);

        /// <summary>
        /// Returns a BSTR rather than a status code. Failure still arrives as an exception from the
        /// HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string InitializeManipulator();

        /// <summary>
        /// Move and MoveRelative differ only in name and DispId. The synchronous flag is passed as
        /// a plain bool, not as enCallType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)]
        void Move([ComAliasName("ManipulatorPosition"), In] ManipulatorPosition Position, [In] bool synchronous);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)]
        void MoveRelative([ComAliasName("ManipulatorPosition"), In] ManipulatorPosition Position, [In] bool synchronous);

        /// <summary>
        /// Reuses the ManipulatorPosition type for its Speed argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020008)]
        void Jog([ComAliasName("ManipulatorPosition"), In] ManipulatorPosition Speed);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        void StopMove();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLicence();

        /// <summary>
        /// SavePosition takes only the kind of position. LoadPosition below returns the stored
        /// value, with its out parameter placed before the kind argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000b)]
        void SavePosition([In] enManipulatorAlignPosition PositionType);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)]
        void LoadPosition([ComAliasName("ManipulatorPosition")] out ManipulatorPosition pPosition, [In] enManipulatorAlignPosition PositionType);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000d)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string PrepareSystemForAlignment();

        /// <summary>
        /// Same parameters as Move, but with its own DispId, 0x6002000e.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000e)]
        void InsertToPosition([ComAliasName("ManipulatorPosition"), In] ManipulatorPosition Position, [In] bool synchronous);

        /// <summary>
        /// The angle parameter is named for radians. The compucentric and synchronous flags are
        /// separate bools.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000f)]
        void Rotate([In] double dAngleRadians, [In] bool compucentric, [In] bool synchronous);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)]
        void RotateRelative([In] double dAngleRadians, [In] bool compucentric, [In] bool synchronous);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020011)]
        void Home();
    }

    /// <summary>
    /// 0x10c0 adds FNonExtensible (0x80) to FDispatchable and FDual. These are the same flags that
    /// IAlexMemento spells out by name.
    /// </summary>
    [TypeLibType((short) 0x10c0), Guid("547A7C34-E2E0-4545-8298-361573587878"), ComImport]
    public interface IMemento : IMementoSection
    {

        /// <summary>
        /// Same signature and DispId as IAlexMemento's Find, so the two layouts line up slot for
        /// slot.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMementoItem Find([In, MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Attribute order and the blank line before the method do not affect the declaration.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]

        string Name([In, MarshalAs(UnmanagedType.Interface)] IMementoItem pIItem);

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]

        Memento Clone();
    }

    /// <summary>
    /// InterfaceType(1) is InterfaceIsIUnknown and TypeLibType 256 is FOleAutomation. Calls
    /// therefore go only through vtable slots in declaration order, and no DispIds are declared.
    /// </summary>
    [ComImport]
    [InterfaceType(1)]
    [TypeLibType(256)]
    [Guid("59F4F25D-0C2E-473F-BF2E-4433434A650D")]
    public interface IMessageListManagement {

        /// <summary>
        /// UnmanagedType.Error passes hr as an HRESULT. The int result has the same type as the nID
        /// that RetractMessageEntry takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AddMessageEntry([In] enMessageListEntryType Type, [In, MarshalAs(UnmanagedType.BStr)] string SourceName, [In, MarshalAs(UnmanagedType.BStr)] string InterfaceName, [In, MarshalAs(UnmanagedType.Error)] int hr, [In, MarshalAs(UnmanagedType.BStr)] string Description);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RetractMessageEntry([In] int nID);
    }

    /// <summary>
    /// The 4160 flags make this dispatch-capable. Without an InterfaceType attribute, a ComImport
    /// interface defaults to dual.
    /// </summary>
    [ComImport]
    [Guid("90E1A004-6DA1-4690-BFAD-C304FFEC89B4")]
    [TypeLibType(4160)]
    public interface IMultiGis {
        /// <summary>
        /// SpecialName marks get_ItemByIndex as an accessor, yet C# code still calls it as a method
        /// named get_ItemByIndex and not as a property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MultiGisUnit get_ItemByIndex([In] int Index);

        /// <summary>
        /// Same shape as get_ItemByIndex with DispId 3. Its parameter is also named Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MultiGisUnit get_ItemByUnit([In] int Index);
    }

    /// <summary>
    /// Its DispIds are 2, 4 and 5, and the gaps need not be filled for the calls to match.
    /// </summary>
    [ComImport]
    [TypeLibType(4160)]
    [Guid("3A2506FC-7871-46B8-BA96-F33F249A85DE")]
    public interface IMultiGisGas {

        /// <summary>
        /// The state passed in and the value returned share one type. TimeOut is a plain int whose
        /// unit the code here does not fix.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        MultiGisGasState WaitForState([In] MultiGisGasState State, [In] int TimeOut);

        /// <summary>
        /// On and Off take nothing and return nothing. Their effect shows only through later state
        /// reads.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void On();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void Off();
    }

    [ComImport]
    [Guid("6F518CCA-7AF3-45CD-B799-41777D1F38B3")]
    [TypeLibType(4160)]
    public interface IMultiGisGases {

        /// <summary>
        /// Same WaitForState shape as IMultiGisGas, using the MultiGisGasesState type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        MultiGisGasesState WaitForState([In] MultiGisGasesState State, [In] int TimeOut);

        /// <summary>
        /// Returns a MultiGisGas wrapped from an interface pointer. On a dispatch call the index is
        /// checked only by the unmanaged side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MultiGisGas get_ItemByIndex([In] int Index);

        /// <summary>
        /// Inject, Stop and Purge have no arguments. Their DispIds are 7, 8 and 9.
        /// </summary>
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
        /// Returns a string array. By default, COM interop marshals an array return as a SAFEARRAY,
        /// here of BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        string[] GetGasesInApplication([In, MarshalAs(UnmanagedType.BStr)] string GasApplication);
    }

    /// <summary>
    /// An IUnknown-only, OLE-automation interface extending IRetractableDevice. Its members are
    /// reached by vtable slot in declaration order.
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

        /// <summary>
        /// Named WaitForNozzleState, and returns a value of the same type as the state it is given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        MultiGisNozzleState WaitForNozzleState([In] MultiGisNozzleState State, [In] int TimeOut);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Vent();

        /// <summary>
        /// Takes the coordinate system and returns a MultiGisNozzlePosition by value. The
        /// ComAliasName attributes are informational only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("MultiGisNozzlePosition")]
        MultiGisNozzlePosition GetPosition([In, ComAliasName("MultiGisNozzleCoordinateSystem")] MultiGisNozzleCoordinateSystem coordinateSystem);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPosition([In, ComAliasName("MultiGisNozzlePosition")] MultiGisNozzlePosition Position);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveInsertPosition();

        /// <summary>
        /// Jog reuses the MultiGisNozzlePosition type for its velocity argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Jog([In, ComAliasName("MultiGisNozzlePosition")] MultiGisNozzlePosition velocity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopMove();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Home();

        /// <summary>
        /// SetMotionOverride takes no arguments, so any setting it applies comes from the unmanaged
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMotionOverride();
    }

    /// <summary>
    /// Dispatch-capable through the 4160 flags. Its DispIds are 3 and then 6 to 11.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1EFF7DAD-E991-45FA-B501-889D09DD79B4")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [ComImport()]
    public interface INanochemixGas {

        /// <summary>
        /// The argument is named StateMask, and its type is the same as the type WaitForState
        /// returns.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        enNanochemixGasState WaitForState([In()] enNanochemixGasState StateMask, [In()] int TimeOut);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Standby();

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Inject();

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Off();

        /// <summary>
        /// Abort, Purge and Rinse follow the same no-argument pattern as Standby, Inject and Off.
        /// </summary>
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

    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("11624284-3CC6-41E2-9207-8EB53D168985")]
    [ComImport()]
    public interface INanochemixNozzle {

        /// <summary>
        /// Same WaitForState shape as the gas interface, but with its own nozzle state type and
        /// DispId 2.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        enNanochemixNozzleState WaitForState([In()] enNanochemixNozzleState StateMask, [In()] int TimeOut);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Home();

        /// <summary>
        /// Extend and Retract, like Home and Stop, take no arguments.
        /// </summary>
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
    /// DefaultMemberAttribute names Value as the default member for late-bound and reflection-based
    /// callers. Value itself is not declared in this interface.
    /// </summary>
    [System.Reflection.DefaultMemberAttribute("Value")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("776B89D3-B1C4-49DD-81A7-E7FDCC0B2B65")]
    [ComImport()]
    public interface INoDegaussControlItemBoolean : Rendario.XT.Common.gen.IControlItemBoolean {

        /// <summary>
        /// Declared here with DispId 2 so that a call made through this interface takes this slot.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTargetValue([In()] bool TargetValue, [In()] Rendario.XT.Common.gen.enCallType CallType = Rendario.XT.Common.gen.enCallType.enCallTypeSynchronous);

        /// <summary>
        /// The NoDegauss variant uses DispId 100 and otherwise takes the same arguments as
        /// SetTargetValue.
        /// </summary>
        [DispId(100)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTargetValueNoDegauss([In()] bool Value, [In()] Rendario.XT.Common.gen.enCallType enCallType = Rendario.XT.Common.gen.enCallType.enCallTypeSynchronous);
    }

    /// <summary>
    /// Float counterpart of INoDegaussControlItemBoolean, with the same default member and flags.
    /// </summary>
    [System.Reflection.DefaultMemberAttribute("Value")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("0756AD6C-A135-4380-A3BD-AF9F1F5F57BA")]
    [ComImport()]
    public interface INoDegaussControlItemFloat : Rendario.XT.Common.gen.IControlItemFloat {

        /// <summary>
        /// Takes a double, and the same synchronous default as the other setters.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTargetValue([In()] double Value, [In()] Rendario.XT.Common.gen.enCallType enCallType = Rendario.XT.Common.gen.enCallType.enCallTypeSynchronous);

        /// <summary>
        /// GetLogicalLimits and GetPhysicalLimits each return a minimum and a maximum through
        /// paired out doubles.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetLogicalLimits(out double Minimum, out double Maximum);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPhysicalLimits(out double Minimum, out double Maximum);

        /// <summary>
        /// DispId 100 again, this time with a double argument.
        /// </summary>
        [DispId(100)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTargetValueNoDegauss([In()] double Value, [In()] Rendario.XT.Common.gen.enCallType enCallType = Rendario.XT.Common.gen.enCallType.enCallTypeSynchronous);
    }

    /// <summary>
    /// A reduced form of ICDEM. It has only the grid control item and its default, at DispIds 20
    /// and 21.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("0D01B10A-67BC-45E3-8F66-8769AB31882E")]
    public interface ISICD : IDetector
    {

        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        void GridVoltage(
            [MarshalAs(UnmanagedType.Interface)] out Rendario.XT.Common.gen.ControlItemFloat Grid
            );
        [DispId(21), MethodImpl(MethodImplOptions.InternalCall)]
        void DefaultGridVoltage(out double DefaultGridVoltage);
    }

    /// <summary>
    /// An IUnknown-only interface, so calls go through the vtable and the DispIds here are not used
    /// for early-bound calls. Slot order is BF's getter, DF's getter, the indexer's getter, and
    /// then the three methods.
    /// </summary>
    [ComImport, Guid("D79447A0-7925-4E42-8084-ABDAC4F85B9A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISTEM3_2
    {
        /// <summary>
        /// BF and DF are read-only properties whose getters return Segment interface pointers.
        /// </summary>
        [DispId(1)]
        Segment BF { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2)]
        Segment DF { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// C# callers use this[segmentId]. IndexerName makes the property appear as HA to other
        /// languages and to reflection.
        /// </summary>
        [DispId(3), IndexerName("HA")]
        Segment this[[In] int segmentId] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// GetAnnularSegmentsSettings returns and SetAnnularSegmentsSettings takes a bool array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool[] GetAnnularSegmentsSettings();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetAnnularSegmentsSettings([In] bool[] SegmentsSetting);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetAnnularSegmentsConfigurable();
    }

    /// <summary>
    /// Own DispIds 20 to 24 cover three voltage control items and defaults for two of them, the
    /// suction tube and the mirror.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("C95E9F38-584D-4FE7-8FC9-F3E12885B4BF")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ITLD : IDetector {

        /// <summary>
        /// Returns the control item through an out parameter, like the other voltage getters.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        void ScintillatorVoltage(
                        [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out Rendario.XT.Common.gen.ControlItemFloat Scintillator);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        void SuctionTubeVoltage(
                        [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out Rendario.XT.Common.gen.ControlItemFloat SuctionTube);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        void DefaultSuctionTubeVoltage(out double DefaultSuctionTube);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        void MirrorVoltage(
                        [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out Rendario.XT.Common.gen.ControlItemFloat Mirror);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        void DefaultMirrorVoltage(out double DefaultMirror);
    }

    /// <summary>
    /// Repeats ITLD's five members with the same DispIds before adding its own. That keeps this
    /// vtable's leading slots matching ITLD's.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("70052B18-203A-4ED9-9E2B-25D723F8BF04")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ITLD3 : ITLD {

        /// <summary>
        /// Kept identical to ITLD's declaration. Changing it here alone would break the match
        /// between the two layouts.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        void ScintillatorVoltage(
                        [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out Rendario.XT.Common.gen.ControlItemFloat Scintillator);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        void SuctionTubeVoltage(
                        [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out Rendario.XT.Common.gen.ControlItemFloat SuctionTube);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        void DefaultSuctionTubeVoltage(out double DefaultSuctionTube);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        void MirrorVoltage(
                        [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out Rendario.XT.Common.gen.ControlItemFloat Mirror);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        void DefaultMirrorVoltage(out double DefaultMirror);

        /// <summary>
        /// The DispIds jump from 24 to 30 for the two members that only this interface adds.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(30)]
        void StageBiasVoltage(
                        [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out Rendario.XT.Common.gen.ControlItemFloat StageBias);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(31)]
        void DefaultStageBiasVoltage(out double DefaultStageBias);
    }

    /// <summary>
    /// Another one-member setter interface, taking enHumidityPreferenceState.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("B4ACB22A-08D7-4D07-AC07-5C37527C5B36")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ITemperatureStageHumidityStateControl {

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        void SetTargetValue([global::System.Runtime.InteropServices.InAttribute()] enHumidityPreferenceState State, [global::System.Runtime.InteropServices.InAttribute()] Rendario.XT.Common.gen.enCallType CallType = Rendario.XT.Common.gen.enCallType.enCallTypeSynchronous);
    }

    /// <summary>
    /// Same shape, taking enTemperatureStagePreferencesState.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("9359063B-C91E-48CC-A01A-283C4D912FB5")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ITemperatureStagePreferenceStateControl {

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        void SetTargetValue([global::System.Runtime.InteropServices.InAttribute()] enTemperatureStagePreferencesState State, [global::System.Runtime.InteropServices.InAttribute()] Rendario.XT.Common.gen.enCallType CallType = Rendario.XT.Common.gen.enCallType.enCallTypeSynchronous);
    }

    /// <summary>
    /// This generation's ITemperatureStageProfile: its class shows none of the members that 032's
    /// declares, and none of its own shows as an implementation of it, so it is declared empty.
    /// </summary>
    [ComImport]
    [Guid("FED1F646-5F2E-4A89-A4A2-1B11F52D40A4")]
    public interface ITemperatureStageProfile
    {
    }

    /// <summary>
    /// Same shape, taking enTemperatureStageState.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F0797A06-F957-4F50-B661-99371EBD6A7C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ITemperatureStageStateControl
    {

      [System.Runtime.InteropServices.DispIdAttribute(1)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void SetTargetValue([System.Runtime.InteropServices.In()] enTemperatureStageState State, [System.Runtime.InteropServices.In()] Rendario.XT.Common.gen.enCallType CallType = Rendario.XT.Common.gen.enCallType.enCallTypeSynchronous);
    }

    /// <summary>
    /// Same setter shape, taking enVacuumAutoFloodMode.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("D837839D-A05F-43A0-B08C-3E5551E8B309")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IVacuumAutoFloodMode
    {

      [System.Runtime.InteropServices.DispIdAttribute(1)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void SetTargetValue([System.Runtime.InteropServices.In()] enVacuumAutoFloodMode State, [System.Runtime.InteropServices.In()] Rendario.XT.Common.gen.enCallType CallType = Rendario.XT.Common.gen.enCallType.enCallTypeSynchronous);
    }

    /// <summary>
    /// Same setter shape, taking enVacuumBakeOutMode.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("D2A8DC5C-9F80-40AE-9A9E-D768B8157E92")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IVacuumBakeOutMode
    {

      [System.Runtime.InteropServices.DispIdAttribute(1)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void SetTargetValue([System.Runtime.InteropServices.In()] enVacuumBakeOutMode State, [System.Runtime.InteropServices.In()] Rendario.XT.Common.gen.enCallType CallType = Rendario.XT.Common.gen.enCallType.enCallTypeSynchronous);
    }

    /// <summary>
    /// Same setter shape, taking enVacuumGasType. Its MethodCodeType.Runtime repeats what
    /// InternalCall already implies.
    /// </summary>
    [ComImport, Guid("68E693C9-182D-4F47-A458-8D4B86E62584"), TypeLibType((short) 4160)]
    public interface IVacuumGasType
    {

        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetTargetValue([In] enVacuumGasType State, [In] Rendario.XT.Common.gen.enCallType CallType = Rendario.XT.Common.gen.enCallType.enCallTypeSynchronous);
    }

    /// <summary>
    /// Flags 0x100 (FOleAutomation) together with InterfaceType 1 make this IUnknown-only. All
    /// three reads return through out parameters rather than return values.
    /// </summary>
    [TypeLibType((short) 0x100), ComImport, Guid("F646BB0C-716B-4B2E-8F5D-BE77E64BD5F3"), InterfaceType((short) 1)]
    public interface IVacuumGauge
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetState(out VacuumGaugeState pState);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPressureBand(out VacuumPressureBand pPressureBand);

        /// <summary>
        /// The pressure comes back as a double through an out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPressure(out double pdPressurePa);
    }

    /// <summary>
    /// Same three reads as IVacuumGauge, but with a state type of its own.
    /// </summary>
    [ComImport, TypeLibType((short) 0x100), InterfaceType((short) 1), Guid("74C919F8-329E-45DB-8960-FCA67BCB5E39")]
    public interface IVacuumIgp
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetState(out VacuumIgpState pState);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPressureBand(out VacuumPressureBand pPressureBand);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPressure(out double pdPressurePa);
    }

    /// <summary>
    /// Uses the named flags FDual and FDispatchable instead of the 4160 number, which is the same
    /// combination.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("6F140715-60AE-4FEA-96EA-E18F0E9FE375")]
    [ComImport]
    public interface IVacuumMode
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTargetValue([In] enVacuumMode State, [In] Rendario.XT.Common.gen.enCallType CallType = Rendario.XT.Common.gen.enCallType.enCallTypeSynchronous);
    }

    /// <summary>
    /// FHidden hides this interface from type-library browsers. It is IUnknown-only, with a single
    /// state read.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("BC71BE95-361F-4CA4-AE6F-A62EE04ED892")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IVacuumOnOffDevice
    {

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetState(out VacuumOnOffDeviceState pState);
    }

    /// <summary>
    /// Setter shape again, taking enVacuumPLAType.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("D0473DCA-5D7F-4AE9-8EB8-05B61656CF75")]
    [ComImport]
    public interface IVacuumPLAType
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTargetValue([In] enVacuumPLAType State, [In] Rendario.XT.Common.gen.enCallType CallType = Rendario.XT.Common.gen.enCallType.enCallTypeSynchronous);
    }

    /// <summary>
    /// Setter shape again, taking enVacuumPurgeGasType.
    /// </summary>
    [Guid("B60BE52D-6369-4EEF-8569-09D4FA84FAEA")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IVacuumPurgeGasType
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void SetTargetValue([In] enVacuumPurgeGasType State, [In] Rendario.XT.Common.gen.enCallType CallType = Rendario.XT.Common.gen.enCallType.enCallTypeSynchronous);
    }

    /// <summary>
    /// Hidden, IUnknown-only, and made up of reads only.
    /// </summary>
    [Guid("91E9330E-EB33-4620-A7FD-0568DDDF9FBB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IVacuumRoom
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetState(out VacuumRoomState pState);

        /// <summary>
        /// Returns the pressure and a VacuumRoomPressureValidity together, so a caller can consult
        /// the validity for the same reading.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPressure(out double pdPressure, out VacuumRoomPressureValidity plPressureValidity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetProcessState(out VacuumRoomProcessingState pProcessingState);
    }

    /// <summary>
    /// Four reads through out parameters. The last one returns a BSTR name that is converted to a
    /// managed string.
    /// </summary>
    [Guid("46194D13-4952-4C04-B8C0-E94109CD57DF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComImport]
    public interface IVacuumRotaryPump
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetState(out VacuumRotaryPumpState pState);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSpeedMode(out VacuumRotaryPumpSpeedMode plMode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPumpType(out VacuumRotaryPumpType penType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPumpTypeName([MarshalAs(UnmanagedType.BStr)] out string pbsName);
    }

    /// <summary>
    /// IUnknown-only and OLE-automation, with a single state read.
    /// </summary>
    [ComImport]
    [Guid("E28E3CD2-E7E7-4380-85A4-509825EFF87A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IVacuumSensorOnOff
    {

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetState(out VacuumSensorOnOffState pState);
    }

    /// <summary>
    /// Every member returns its answer through an out parameter. The bools are marshaled with the
    /// default rules because no MarshalAs attribute is given.
    /// </summary>
    [ComImport]
    [Guid("BF934FB9-C083-4BDD-A250-E226FB698C45")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IVacuumTurboPump
    {

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetState(out VacuumTurboPumpState pState);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSpeedPercentage(out int plSpdPercentage);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetStandByMode(out bool pbStandBy);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFanIsOn(out bool pbFan);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSpeedReady(out bool pbSpdReady);

        /// <summary>
        /// Takes a VacuumTurboFeatures value and reports through pbHas whether the pump has it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HasFeature([In] VacuumTurboFeatures aFeature, out bool pbHas);
    }

    /// <summary>
    /// Two reads, the valve state and a bool named pbFreezed.
    /// </summary>
    [ComImport]
    [Guid("638A5B32-C7F5-4FDA-B059-8E8F7DA95B85")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IVacuumValve
    {

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetState(out VacuumValveState pState);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetIsFreezed(out bool pbFreezed);
    }
}
