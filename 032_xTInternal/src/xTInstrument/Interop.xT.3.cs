/*
 * Declares seven COM interfaces that the runtime binds to native objects, so no managed code
 * implements any member here. Each interface extends IMementoSection. It first redeclares that
 * base's item collection, name lookup and reverse name lookup, then adds typed getters for its own
 * values. Because each interface is dual, a caller can reach a member through the vtable, where
 * the slot is set by declaration order, or late through IDispatch, using the DispId on each
 * member. Every property has only a getter, so nothing declared here writes state back to the
 * native object.
 */
namespace xTInstrument
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    #pragma warning disable 108, 1591

    /// <summary>
    /// The Guid must equal the IID of the native interface, because casting a COM object to this
    /// type sends that IID to QueryInterface. If the object doesn't answer for it, the cast throws
    /// InvalidCastException. The dual and non-extensible flags fix the member set and expose it
    /// through both the vtable and IDispatch.
    /// </summary>
    [ComImport(), Guid("4C52CCCE-573E-43F8-99DA-CEB988B17336"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IAlexMementoBSD : IMementoSection
    {
        /// <summary>
        /// The base members are redeclared with new because a ComImport interface's vtable holds
        /// only the members it declares itself, in declaration order. Listing Items, Find and Name
        /// first puts them in the slots the native object expects, ahead of the section getters.
        /// Removing or reordering them would shift every later slot and send calls to the wrong
        /// native method.
        /// </summary>
        [DispId(1)]
        new IMementoItems Items { [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Find sends Name in as a BSTR that the marshaler builds and frees around the call, and it
        /// wraps the returned interface pointer as an IMementoItem.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IMementoItem Find([MarshalAs(UnmanagedType.BStr), In()] string Name);

        /// <summary>
        /// Name works the other way round: it passes an item in as an interface pointer and returns
        /// a BSTR, which the marshaler copies into a managed string and then frees.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string Name([MarshalAs(UnmanagedType.Interface), In()] IMementoItem pIItem);

        /// <summary>
        /// Section getters use consecutive DispIds after the three base members, and each one
        /// repeats the same DispId on the property and its get accessor. A new getter belongs after
        /// the last one with the next DispId, so existing vtable slots and IDispatch ids keep their
        /// values.
        /// </summary>
        [DispId(1610809344)]
        bool Available { [DispId(1610809344), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// With no MarshalAs on it, a bool on a COM interface member is marshaled as VARIANT_BOOL.
        /// The runtime maps any nonzero native value to true.
        /// </summary>
        [DispId(1610809345)]
        bool Active { [DispId(1610809345), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Doubles are blittable, so Contrast and the getters after it come back without
        /// conversion. No range or unit is enforced on this side.
        /// </summary>
        [DispId(1610809346)]
        double Contrast { [DispId(1610809346), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(1610809347)]
        double Brightness { [DispId(1610809347), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(1610809348)]
        double Gain { [DispId(1610809348), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(1610809349)]
        double Offset { [DispId(1610809349), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// MinimumDwellTime holds slot seven here but slot ten in the interface that adds the
        /// voltage getters, so a DispId can't be reused across these interfaces even when the names
        /// match.
        /// </summary>
        [DispId(1610809350)]
        double MinimumDwellTime { [DispId(1610809350), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Settings is this interface's only string getter, and its return marshaling frees the
        /// native BSTR after copying it.
        /// </summary>
        [DispId(1610809351)]
        string Settings { [DispId(1610809351), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// This interface follows the same layout, with Available first. Only the IID and the list of
    /// getters after the base members differ.
    /// </summary>
    [ComImport(), Guid("372156B1-4707-49FB-8039-98B14AB2BCA1"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IAlexMementoBeamDeceleration : IMementoSection
    {
        [DispId(1)]
        new IMementoItems Items { [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IMementoItem Find([MarshalAs(UnmanagedType.BStr), In()] string Name);

        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string Name([MarshalAs(UnmanagedType.Interface), In()] IMementoItem pIItem);

        [DispId(1610809344)]
        bool Available { [DispId(1610809344), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Here the flag is called ModeOn, but the matching getter in the cathode lens interface is
        /// ModeIsOn. Late binding by name has to use the exact spelling for each interface.
        /// </summary>
        [DispId(1610809345)]
        bool ModeOn { [DispId(1610809345), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// LandingEnergy and ImmersionRatio occupy the same slots and DispIds here as in the
        /// cathode lens interface. The getters after them differ between the two.
        /// </summary>
        [DispId(1610809346)]
        double LandingEnergy { [DispId(1610809346), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(1610809347)]
        double ImmersionRatio { [DispId(1610809347), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// StageBias and FineStageBias are two separate getters, each read by its own call. Nothing
        /// declared here combines them.
        /// </summary>
        [DispId(1610809348)]
        double StageBias { [DispId(1610809348), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(1610809349)]
        double FineStageBias { [DispId(1610809349), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }

    /// <summary>
    /// Unlike the interfaces that start with Available, this one has no availability flag, so its
    /// getters carry no flag for a caller to check first.
    /// </summary>
    [ComImport(), Guid("60499E92-480C-4CE6-B270-45A196EBE004"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IAlexMementoBeamPosition : IMementoSection
    {
        [DispId(1)]
        new IMementoItems Items { [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IMementoItem Find([MarshalAs(UnmanagedType.BStr), In()] string Name);

        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string Name([MarshalAs(UnmanagedType.Interface), In()] IMementoItem pIItem);

        /// <summary>
        /// The lower-case names x, y and z are kept as declared. Vtable calls depend only on
        /// position, so these three must stay in this order ahead of Rotation.
        /// </summary>
        [DispId(1610809344)]
        double x { [DispId(1610809344), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(1610809345)]
        double y { [DispId(1610809345), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(1610809346)]
        double z { [DispId(1610809346), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Rotation, Tilt and BetaTilt continue the DispId sequence from z. Each one is a separate
        /// call into the native object.
        /// </summary>
        [DispId(1610809347)]
        double Rotation { [DispId(1610809347), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(1610809348)]
        double Tilt { [DispId(1610809348), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(1610809349)]
        double BetaTilt { [DispId(1610809349), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }

    /// <summary>
    /// The first six getters repeat the sequence of the BSD section, from Available through Offset,
    /// at the same DispIds. The three voltage and contrast getters are inserted before
    /// MinimumDwellTime, which pushes it to slot ten.
    /// </summary>
    [ComImport(), Guid("01001A8E-C2BA-4C0A-9381-8396E668FECE"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IAlexMementoCDEM : IMementoSection
    {
        [DispId(1)]
        new IMementoItems Items { [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IMementoItem Find([MarshalAs(UnmanagedType.BStr), In()] string Name);

        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string Name([MarshalAs(UnmanagedType.Interface), In()] IMementoItem pIItem);

        [DispId(1610809344)]
        bool Available { [DispId(1610809344), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(1610809345)]
        bool Active { [DispId(1610809345), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(1610809346)]
        double Contrast { [DispId(1610809346), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(1610809347)]
        double Brightness { [DispId(1610809347), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(1610809348)]
        double Gain { [DispId(1610809348), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(1610809349)]
        double Offset { [DispId(1610809349), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// CollectorGridVoltage and FrontEndVoltage exist only in this interface, so code written
        /// against the first interface can't read them.
        /// </summary>
        [DispId(1610809350)]
        double CollectorGridVoltage { [DispId(1610809350), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(1610809351)]
        double FrontEndVoltage { [DispId(1610809351), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(1610809352)]
        double EnhancedContrast { [DispId(1610809352), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(1610809353)]
        double MinimumDwellTime { [DispId(1610809353), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }

    /// <summary>
    /// This interface has five getters. Its fifth, CathodeLensVoltage, sits where the beam
    /// deceleration interface has StageBias, so the two interfaces can't be used in place of each
    /// other even though their first four slots line up by type.
    /// </summary>
    [ComImport(), Guid("7905F37F-8E40-43D7-92D9-9841D07E0DEF"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IAlexMementoCathodeLens : IMementoSection
    {
        [DispId(1)]
        new IMementoItems Items { [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IMementoItem Find([MarshalAs(UnmanagedType.BStr), In()] string Name);

        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string Name([MarshalAs(UnmanagedType.Interface), In()] IMementoItem pIItem);

        [DispId(1610809344)]
        bool Available { [DispId(1610809344), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(1610809345)]
        bool ModeIsOn { [DispId(1610809345), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(1610809346)]
        double LandingEnergy { [DispId(1610809346), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(1610809347)]
        double ImmersionRatio { [DispId(1610809347), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(1610809348)]
        double CathodeLensVoltage { [DispId(1610809348), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }

    /// <summary>
    /// This interface's getters are not the same kind: two strings, two enums, a bool and a double.
    /// Each one's marshaling follows from its declared return type.
    /// </summary>
    [ComImport(), Guid("90CE970D-B1AB-4062-9B6A-D0D8FC4E9664"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IAlexMementoChamber : IMementoSection
    {
        [DispId(1)]
        new IMementoItems Items { [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IMementoItem Find([MarshalAs(UnmanagedType.BStr), In()] string Name);

        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string Name([MarshalAs(UnmanagedType.Interface), In()] IMementoItem pIItem);

        [DispId(1610809344)]
        double Pressure { [DispId(1610809344), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Type returns a BSTR that is copied to a managed string. Its name hides nothing, because
        /// interface members don't inherit object's GetType.
        /// </summary>
        [DispId(1610809345)]
        string Type { [DispId(1610809345), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// The enum value crosses as its number. A number that enVacuumMode has no member for is
        /// not rejected and still comes back cast to the enum type, so a switch over Mode needs a
        /// default branch.
        /// </summary>
        [DispId(1610809346)]
        enVacuumMode Mode { [DispId(1610809346), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(1610809347)]
        bool ESEMAvailable { [DispId(1610809347), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Gas follows the same enum rule as Mode, so values outside enVacuumGasType's named
        /// members can appear.
        /// </summary>
        [DispId(1610809348)]
        enVacuumGasType Gas { [DispId(1610809348), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(1610809349)]
        string PumpType { [DispId(1610809349), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// This interface has only three double getters and no availability flag, so it is the smallest
    /// of the sections declared here.
    /// </summary>
    [ComImport(), Guid("1C6CC325-26EB-42C0-A79F-E06C6BD30FA6"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IAlexMementoColdStage : IMementoSection
    {
        [DispId(1)]
        new IMementoItems Items { [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IMementoItem Find([MarshalAs(UnmanagedType.BStr), In()] string Name);

        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string Name([MarshalAs(UnmanagedType.Interface), In()] IMementoItem pIItem);

        /// <summary>
        /// ActualTemperature and TargetTemperature are read by separate calls. Comparing them means
        /// making two crossings into the native object.
        /// </summary>
        [DispId(1610809344)]
        double ActualTemperature { [DispId(1610809344), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(1610809345)]
        double TargetTemperature { [DispId(1610809345), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Humidity is the last slot, so any new getter for this interface goes after it with the
        /// next DispId in the sequence.
        /// </summary>
        [DispId(1610809346)]
        double Humidity { [DispId(1610809346), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }
}
