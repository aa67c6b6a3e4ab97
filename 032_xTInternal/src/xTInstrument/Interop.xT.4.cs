/*
 * Declares COM interop views of sections of values, each a dual, dispatch-capable interface that
 * extends IMementoSection. Each interface first repeats that base's three members (Items, Find,
 * Name) and then adds read-only getters for one section's values. A caller gets one of these from
 * COM and reads its properties, and every call goes through the runtime's COM wrapper, with
 * strings passed as BSTR and object results as interface pointers. IAlexMementoGIS and
 * IAlexMementoHiResIllumination return further section interfaces, so a caller walks from a parent
 * section down to its ports or parts. No interface here declares a setter.
 */
namespace xTInstrument
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 0x10c0 combines the TypeLibTypeFlags FDual, FNonExtensible and FDispatchable, so
    /// members can be called through the vtable or through IDispatch by DispId. The Guid is the
    /// interface id the runtime asks for with QueryInterface when a COM object is cast to this
    /// type, so it must not change.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10c0), Guid("132F48C1-E207-4A89-9C35-61490D70F990")]
    public interface IAlexMementoESEM : IMementoSection
    {
        /// <summary>
        /// Items, Find and Name repeat IMementoSection's members because a ComImport interface lays
        /// out only the members it declares itself. They must stay first and in this order so their
        /// vtable slots line up with the base interface; moving them would send every later call to
        /// the wrong slot.
        /// </summary>
        [DispId(1)]
        IMementoItems Items { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)][return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Find takes a name string, sent as a BSTR, and returns the matching item as an interface
        /// pointer wrapped in a runtime callable wrapper.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IMementoItem Find([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Name goes the other way, from an item to its name; the returned BSTR is turned into a
        /// managed string by the marshaler.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        string Name([In, MarshalAs(UnmanagedType.Interface)] IMementoItem pIItem);

        /// <summary>
        /// Section-specific members start at DispId 0x60020000 and rise by one per member.
        /// Late-bound callers use these ids, so each must match the type library, and the
        /// declaration order must match the vtable. A bool in a COM interop signature defaults to
        /// VARIANT_BOOL marshaling.
        /// </summary>
        [DispId(0x60020000)]
        bool Available { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)] get; }

        [DispId(0x60020001)]
        bool Active { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)] get; }

        /// <summary>
        /// Contrast, Brightness, Gain and Offset come back as doubles with no range check or unit
        /// applied on the managed side; the value is whatever the COM object reports.
        /// </summary>
        [DispId(0x60020002)]
        double Contrast { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)] get; }

        [DispId(0x60020003)]
        double Brightness { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)] get; }

        [DispId(0x60020004)]
        double Gain { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)] get; }

        [DispId(0x60020005)]
        double Offset { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)] get; }

        [DispId(0x60020006)]
        double EnhancedContrast { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)] get; }

        [DispId(0x60020007)]
        double EnhancedContrastDB { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007)] get; }

        /// <summary>
        /// MinimumDwellTime holds the last id, 0x60020008, so any added member must be declared
        /// after it to keep the vtable order.
        /// </summary>
        [DispId(0x60020008)]
        double MinimumDwellTime { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008)] get; }
    }

    /// <summary>
    /// Matches IAlexMementoESEM in types and ids up to Offset at 0x60020005, then differs at
    /// 0x60020006 and 0x60020007. The two are still distinct interfaces with different Guids, so a
    /// caller cannot read one section through the other's type.
    /// </summary>
    [ComImport, Guid("51F9778D-F1F7-4117-ADB7-E90EFA5336BC"), TypeLibType((short) 0x10c0)]
    public interface IAlexMementoETD : IMementoSection
    {
        [DispId(1)]
        IMementoItems Items { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IMementoItem Find([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)][return: MarshalAs(UnmanagedType.BStr)]
        string Name([In, MarshalAs(UnmanagedType.Interface)] IMementoItem pIItem);

        [DispId(0x60020000)]
        bool Available { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)] get; }

        [DispId(0x60020001)]
        bool Active { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)] get; }

        [DispId(0x60020002)]
        double Contrast { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)] get; }

        [DispId(0x60020003)]
        double Brightness { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)] get; }

        [DispId(0x60020004)]
        double Gain { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)] get; }

        [DispId(0x60020005)]
        double Offset { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)] get; }

        /// <summary>
        /// GridVoltage reuses the DispId that EnhancedContrast has in IAlexMementoESEM; ids are
        /// scoped to each interface, so the overlap causes no conflict.
        /// </summary>
        [DispId(0x60020006)]
        double GridVoltage { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)] get; }

        [DispId(0x60020007)]
        double ScintillatorVoltage { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007)] get; }

        [DispId(0x60020008)]
        double MinimumDwellTime { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008)] get; }
    }

    /// <summary>
    /// Holds a pair of doubles. Reading x and y takes two separate COM calls, at 0x60020000 and
    /// 0x60020001.
    /// </summary>
    [ComImport, Guid("402B443B-4F8B-4BD2-AB18-767C682AFA8F"), TypeLibType((short) 0x10c0)]
    public interface IAlexMementoFloatXY : IMementoSection
    {
        [DispId(1)]
        IMementoItems Items { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IMementoItem Find([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)][return: MarshalAs(UnmanagedType.BStr)]
        string Name([In, MarshalAs(UnmanagedType.Interface)] IMementoItem pIItem);

        [DispId(0x60020000)]
        double x { [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x60020001)]
        double y { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)] get; }
    }

    /// <summary>
    /// Adds a Number and two ports; each port is itself a full section with its own Items, Find and
    /// Name.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10c0), Guid("F211AE00-5D09-4684-AC35-6958445D1FFC")]
    public interface IAlexMementoGIS : IMementoSection
    {
        [DispId(1)]
        IMementoItems Items { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IMementoItem Find([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        string Name([In, MarshalAs(UnmanagedType.Interface)] IMementoItem pIItem);

        /// <summary>
        /// Number is marshaled as a 32-bit int.
        /// </summary>
        [DispId(0x60020000)]
        int Number { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)] get; }

        /// <summary>
        /// Port1 and Port2 each cross as an interface pointer, and each read is a fresh COM call
        /// that hands back a wrapper for that port section.
        /// </summary>
        [DispId(0x60020001)]
        IAlexMementoGISPort Port1 { [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x60020002)]
        IAlexMementoGISPort Port2 { [return: MarshalAs(UnmanagedType.Interface)][DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }

    /// <summary>
    /// Because the port is an IMementoSection too, the same Items, Find and Name lookup works at
    /// port level as at the parent GIS level.
    /// </summary>
    [ComImport, Guid("CF7AE105-EEA0-4EED-B80E-99B0F41B27BD"), TypeLibType((short) 0x10c0)]
    public interface IAlexMementoGISPort : IMementoSection
    {
        [DispId(1)]
        IMementoItems Items { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        IMementoItem Find([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)][return: MarshalAs(UnmanagedType.BStr)]
        string Name([In, MarshalAs(UnmanagedType.Interface)] IMementoItem pIItem);

        /// <summary>
        /// GasType and Port both come back as BSTR strings marshaled to managed strings.
        /// </summary>
        [DispId(0x60020000)]
        string GasType { [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)] get; }

        /// <summary>
        /// HeaterState and NeedleState cross as the underlying integer of their enums. A value not
        /// defined in the enum still converts without error, so a switch over them needs a default
        /// branch.
        /// </summary>
        [DispId(0x60020001)]
        enGISHeaterState HeaterState { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)] get; }

        [DispId(0x60020002)]
        enGISNeedleState NeedleState { [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// GasFlow is a plain bool, read as VARIANT_BOOL like the other bool members here.
        /// </summary>
        [DispId(0x60020003)]
        bool GasFlow { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)] get; }

        [DispId(0x60020004)]
        string Port { [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)] get; }
    }

    /// <summary>
    /// Adds no values of its own beyond the base members; it only returns two further section
    /// interfaces, one for bright field and one for dark field.
    /// </summary>
    [ComImport, Guid("3FF86B96-299B-46BB-910E-AE108308B091"), TypeLibType((short) 0x10c0)]
    public interface IAlexMementoHiResIllumination : IMementoSection
    {
        [DispId(1)]
        IMementoItems Items { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)][return: MarshalAs(UnmanagedType.Interface)]
        IMementoItem Find([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)][return: MarshalAs(UnmanagedType.BStr)]
        string Name([In, MarshalAs(UnmanagedType.Interface)] IMementoItem pIItem);

        /// <summary>
        /// BrightField and DarkField are returned as interface pointers. Reading both means two
        /// calls, at 0x60020000 and 0x60020001.
        /// </summary>
        [DispId(0x60020000)]
        IAlexMementoIlluminationBright BrightField { [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x60020001)]
        IAlexMementoIlluminationDark DarkField { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)][return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Shares Available, Active, Contrast and Brightness, with the same ids, with the detector
    /// sections above, but has no Gain or Offset and ends with an integer member.
    /// </summary>
    [ComImport, Guid("502EB74C-A476-4256-8B70-DC9ED7EB77E2"), TypeLibType((short) 0x10c0)]
    public interface IAlexMementoHiResOpticalDetector : IMementoSection
    {
        [DispId(1)]
        IMementoItems Items { [return: MarshalAs(UnmanagedType.Interface)][DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)][return: MarshalAs(UnmanagedType.Interface)]
        IMementoItem Find([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)][return: MarshalAs(UnmanagedType.BStr)]
        string Name([In, MarshalAs(UnmanagedType.Interface)] IMementoItem pIItem);

        [DispId(0x60020000)]
        bool Available { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)] get; }

        [DispId(0x60020001)]
        bool Active { [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x60020002)]
        double Contrast { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)] get; }

        [DispId(0x60020003)]
        double Brightness { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)] get; }

        /// <summary>
        /// WhiteBalance is an int, unlike the double levels before it, so callers must not treat it
        /// as a fractional value.
        /// </summary>
        [DispId(0x60020004)]
        int WhiteBalance { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)] get; }
    }

    /// <summary>
    /// Holds a stage's temperatures and humidity as doubles under ids 0x60020000 to 0x60020002.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10c0), Guid("9A615B9F-45CF-4767-A5DA-97FA4E5EF39A")]
    public interface IAlexMementoHotStage : IMementoSection
    {
        [DispId(1)]
        IMementoItems Items { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        IMementoItem Find([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        string Name([In, MarshalAs(UnmanagedType.Interface)] IMementoItem pIItem);

        /// <summary>
        /// ActualTemperature and TargetTemperature are read in separate calls, so any comparison
        /// between them is done by the caller on two independent reads.
        /// </summary>
        [DispId(0x60020000)]
        double ActualTemperature { [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x60020001)]
        double TargetTemperature { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)] get; }

        [DispId(0x60020002)]
        double Humidity { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)] get; }
    }
}
