/*
 * Declares the energy filter's COM interfaces as the runtime sees them: IUnknown-based interfaces
 * in which member order, not names, fixes each vtable slot. Their marshalling attributes say how
 * strings, mode arrays and interface objects cross the boundary. IEnergyFilter3 holds only the set
 * and wait calls. IEnergyFilter2 holds the properties without the mode, dispersion and
 * magnification getters, and IEnergyFilter4 and 5 hold the full set in two different orders.
 * IEnergyFilter carries only Name and IsAvailable, and EnergyFilter3 joins IEnergyFilter3 to an
 * event interface for the class.
 */
namespace IOM
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The energy filter's interfaces, with the members EnergyFilter3Class implements: its public
    /// members for IEnergyFilter3, its explicit ones for IEnergyFilter2, 4 and 5, each in its vtable
    /// order. Their Guids do not show, so they are declared without ComImport.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IEnergyFilter3
    {
        /// <summary>
        /// Without PreserveSig, the runtime turns a failing HRESULT into an exception and returns
        /// the method's retval as bool, which COM interop by default reads as a 2-byte
        /// VARIANT_BOOL.
        /// </summary>
        bool IsAvailable();

        /// <summary>
        /// The enum crosses as its 4-byte integer value: EnergyFilterMode_Imaging is 0 and
        /// EnergyFilterMode_Spectroscopy is 1, since the enum gives no explicit values.
        /// </summary>
        void StartSetMode([In, ComAliasName("IOM.EnergyFilterMode")] EnergyFilterMode EnergyFilterMode);

        void WaitSetMode();

        /// <summary>
        /// MarshalAs Interface passes the argument's IEnergyFilterDispersion2 pointer rather than a
        /// bare IUnknown or IDispatch.
        /// </summary>
        void StartSetDispersion([In, MarshalAs(UnmanagedType.Interface)] IEnergyFilterDispersion2 pIEnergyFilterDispersion);

        void WaitSetDispersion();

        void StartSetMagnification([In, MarshalAs(UnmanagedType.Interface)] IEnergyFilterMagnification2 pIMagnification);

        void WaitSetMagnification();

        /// <summary>
        /// Slots must stay in this order even where a name repeats elsewhere: IEnergyFilter2 also
        /// declares WaitForHighTensionEnergyShiftSettled, but in a different slot.
        /// </summary>
        void WaitForHighTensionEnergyShiftSettled();
    }

    /// <summary>
    /// Lacks OpticsState, Mode, Dispersion, Magnification and the start and wait calls;
    /// IEnergyFilter3 has the calls, and IEnergyFilter4 and 5 have all of them.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IEnergyFilter2
    {
        /// <summary>
        /// BStr return: the runtime converts the returned BSTR to a string and frees it. A get-only
        /// property takes one slot, and a property with get and set, like Aperture, takes two in a
        /// row.
        /// </summary>
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }

        bool IsAvailable();

        /// <summary>
        /// Read as a SAFEARRAY of VT_I4 values, each mapped by number onto EnergyFilterMode; a
        /// number other than 0 or 1 still arrives, as an unnamed enum value.
        /// </summary>
        EnergyFilterMode[] SupportedModes { [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)] get; }

        IEnergyFilterDispersionCollection2 SupportedDispersions { [return: MarshalAs(UnmanagedType.Interface)] get; }

        IEnergyFilterApertureCollection2 SupportedApertures { [return: MarshalAs(UnmanagedType.Interface)] get; }

        IEnergyFilterAperture2 Aperture { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Typed here as IEnergyFilterSlit2, while IEnergyFilter4 and 5 return the slit as a bare
        /// IUnknown object.
        /// </summary>
        IEnergyFilterSlit2 Slit { [return: MarshalAs(UnmanagedType.Interface)] get; }

        bool SupportsIlluminateDetectorUniformly { get; }

        bool IlluminateDetectorUniformly { get; [param: In] set; }

        bool SupportsPrismEnergyShift { get; }

        /// <summary>
        /// RangeFloat comes from another namespace and is marshalled as an interface pointer, so it
        /// arrives as a COM object reference.
        /// </summary>
        Rendario.Common.gen.RangeFloat PrismEnergyShiftRange { [return: MarshalAs(UnmanagedType.Interface)] get; }

        double PrismEnergyShift { get; [param: In] set; }

        bool SupportsHighTensionEnergyShift { get; }

        Rendario.Common.gen.RangeFloat HighTensionEnergyShiftRange { [return: MarshalAs(UnmanagedType.Interface)] get; }

        double HighTensionEnergyShift { get; [param: In] set; }

        IEnergyFilterDriftTubeSettingCollection2 DriftTubeSettings { [return: MarshalAs(UnmanagedType.Interface)] get; }

        EnergyFilterDriftTubeSetting2 ActiveDriftTubeSetting { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        double TotalEnergyShift { get; }

        EnergyFilterZeroLossPeakCalibration2 ZeroLossPeakCalibration { [return: MarshalAs(UnmanagedType.Interface)] get; }

        IEnergyFilterMagnificationCollection2 SupportedMagnifications { [return: MarshalAs(UnmanagedType.Interface)] get; }

        bool HighTensionEnergyShiftIsAvailable { get; }

        void WaitForHighTensionEnergyShiftSettled();
    }

    /// <summary>
    /// Holds the same members as IEnergyFilter5 in a different order, so each slot number means a
    /// different member in the two, and neither declaration can stand in for the other.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IEnergyFilter4
    {
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }

        bool IsAvailable();

        /// <summary>
        /// FilterOpticsState declares no members, so every value read here arrives as an unnamed
        /// number; ComAliasName records only the type library's name for the type.
        /// </summary>
        [ComAliasName("IOM.FilterOpticsState")]
        FilterOpticsState OpticsState { [return: ComAliasName("IOM.FilterOpticsState")] get; }

        EnergyFilterMode[] SupportedModes { [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)] get; }

        IEnergyFilterDispersionCollection2 SupportedDispersions { [return: MarshalAs(UnmanagedType.Interface)] get; }

        IEnergyFilterApertureCollection2 SupportedApertures { [return: MarshalAs(UnmanagedType.Interface)] get; }

        [ComAliasName("IOM.EnergyFilterMode")]
        EnergyFilterMode Mode { [return: ComAliasName("IOM.EnergyFilterMode")] get; }

        void StartSetMode([In, ComAliasName("IOM.EnergyFilterMode")] EnergyFilterMode EnergyFilterMode);

        void WaitSetMode();

        IEnergyFilterAperture2 Aperture { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Declared as object with IUnknown marshalling, so the caller gets a runtime callable
        /// wrapper; casting it to a slit interface makes the runtime call QueryInterface.
        /// </summary>
        object Slit { [return: MarshalAs(UnmanagedType.IUnknown)] get; }

        IEnergyFilterDispersion2 Dispersion { [return: MarshalAs(UnmanagedType.Interface)] get; }

        void StartSetDispersion([In, MarshalAs(UnmanagedType.Interface)] IEnergyFilterDispersion2 pIEnergyFilterDispersion);

        void WaitSetDispersion();

        bool SupportsIlluminateDetectorUniformly { get; }

        bool IlluminateDetectorUniformly { get; [param: In] set; }

        bool SupportsPrismEnergyShift { get; }

        Rendario.Common.gen.RangeFloat PrismEnergyShiftRange { [return: MarshalAs(UnmanagedType.Interface)] get; }

        double PrismEnergyShift { get; [param: In] set; }

        bool SupportsHighTensionEnergyShift { get; }

        Rendario.Common.gen.RangeFloat HighTensionEnergyShiftRange { [return: MarshalAs(UnmanagedType.Interface)] get; }

        double HighTensionEnergyShift { get; [param: In] set; }

        IEnergyFilterDriftTubeSettingCollection2 DriftTubeSettings { [return: MarshalAs(UnmanagedType.Interface)] get; }

        EnergyFilterDriftTubeSetting2 ActiveDriftTubeSetting { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        double TotalEnergyShift { get; }

        EnergyFilterZeroLossPeakCalibration2 ZeroLossPeakCalibration { [return: MarshalAs(UnmanagedType.Interface)] get; }

        IEnergyFilterMagnificationCollection2 SupportedMagnifications { [return: MarshalAs(UnmanagedType.Interface)] get; }

        IEnergyFilterMagnification2 Magnification { [return: MarshalAs(UnmanagedType.Interface)] get; }

        void StartSetMagnification([In, MarshalAs(UnmanagedType.Interface)] IEnergyFilterMagnification2 pIMagnification);

        void WaitSetMagnification();

        bool HighTensionEnergyShiftIsAvailable { get; }

        void WaitForHighTensionEnergyShiftSettled();
    }

    /// <summary>
    /// Groups members by topic (mode, dispersion, magnification, slit and aperture, then the
    /// shifts), where IEnergyFilter4 interleaves them. A member added or moved here shifts every
    /// slot after it.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IEnergyFilter5
    {
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }

        bool IsAvailable();

        [ComAliasName("IOM.FilterOpticsState")]
        FilterOpticsState OpticsState { [return: ComAliasName("IOM.FilterOpticsState")] get; }

        EnergyFilterMode[] SupportedModes { [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)] get; }

        [ComAliasName("IOM.EnergyFilterMode")]
        EnergyFilterMode Mode { [return: ComAliasName("IOM.EnergyFilterMode")] get; }

        void StartSetMode([In, ComAliasName("IOM.EnergyFilterMode")] EnergyFilterMode EnergyFilterMode);

        void WaitSetMode();

        IEnergyFilterDispersionCollection2 SupportedDispersions { [return: MarshalAs(UnmanagedType.Interface)] get; }

        IEnergyFilterDispersion2 Dispersion { [return: MarshalAs(UnmanagedType.Interface)] get; }

        void StartSetDispersion([In, MarshalAs(UnmanagedType.Interface)] IEnergyFilterDispersion2 pIEnergyFilterDispersion);

        void WaitSetDispersion();

        IEnergyFilterMagnificationCollection2 SupportedMagnifications { [return: MarshalAs(UnmanagedType.Interface)] get; }

        IEnergyFilterMagnification2 Magnification { [return: MarshalAs(UnmanagedType.Interface)] get; }

        void StartSetMagnification([In, MarshalAs(UnmanagedType.Interface)] IEnergyFilterMagnification2 pIMagnification);

        void WaitSetMagnification();

        object Slit { [return: MarshalAs(UnmanagedType.IUnknown)] get; }

        IEnergyFilterApertureCollection2 SupportedApertures { [return: MarshalAs(UnmanagedType.Interface)] get; }

        IEnergyFilterAperture2 Aperture { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        bool SupportsPrismEnergyShift { get; }

        Rendario.Common.gen.RangeFloat PrismEnergyShiftRange { [return: MarshalAs(UnmanagedType.Interface)] get; }

        double PrismEnergyShift { get; [param: In] set; }

        bool SupportsHighTensionEnergyShift { get; }

        /// <summary>
        /// HighTensionEnergyShiftIsAvailable sits before the range here but near the end in
        /// IEnergyFilter4, one case of why the two orders must be kept apart.
        /// </summary>
        bool HighTensionEnergyShiftIsAvailable { get; }

        Rendario.Common.gen.RangeFloat HighTensionEnergyShiftRange { [return: MarshalAs(UnmanagedType.Interface)] get; }

        double HighTensionEnergyShift { get; [param: In] set; }

        void WaitForHighTensionEnergyShiftSettled();

        IEnergyFilterDriftTubeSettingCollection2 DriftTubeSettings { [return: MarshalAs(UnmanagedType.Interface)] get; }

        EnergyFilterDriftTubeSetting2 ActiveDriftTubeSetting { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        double TotalEnergyShift { get; }

        EnergyFilterZeroLossPeakCalibration2 ZeroLossPeakCalibration { [return: MarshalAs(UnmanagedType.Interface)] get; }

        bool SupportsIlluminateDetectorUniformly { get; }

        bool IlluminateDetectorUniformly { get; [param: In] set; }
    }

    /// <summary>
    /// The first energy filter interface, which the instrument code tries after IEnergyFilter4: its
    /// name and whether it is available, as the later interfaces have them.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IEnergyFilter
    {
        /// <summary>
        /// Name and IsAvailable fill the first two slots after IUnknown's three, as they do in
        /// IEnergyFilter2, 4 and 5.
        /// </summary>
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }

        bool IsAvailable();
    }

    /// <summary>
    /// The class interface of EnergyFilter3Class.
    /// </summary>
    public interface EnergyFilter3 : IEnergyFilter3, IEnergyFilterEvents4_Event
    {
    }
}
