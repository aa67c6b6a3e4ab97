/*
 * Declares a second vtable-only callback interface for energy filter changes, plus one delegate
 * per callback. Its first fourteen methods match IEnergyFilterEvents2 in signature and order, and
 * SupportedModesChanged is added as the fifteenth. It does not inherit from IEnergyFilterEvents2
 * and has its own GUID, so an object that supports one does not thereby support the other. Because
 * the new method comes last, the first fourteen slots keep the same layout in both interfaces.
 */
namespace IOM {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// A COM interface identifier names one fixed layout, so the extra slot is why this interface
    /// needs its own GUID.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("8916B8EA-30A1-436A-ADA0-D4655D5AA550")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnergyFilterEvents3 {
        
        /// <summary>IsAvailableChanged</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void IsAvailableChanged([In] bool IsAvailable);
        
        /// <summary>ModeChanged</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ModeChanged([In] [ComAliasName("IOM.EnergyFilterMode")] EnergyFilterMode EnergyFilterMode);
        
        /// <summary>ApertureChanged</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ApertureChanged([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterAperture2 pIEnergyFilterAperture);
        
        /// <summary>DispersionChanged</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DispersionChanged([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterDispersion2 pIEnergyFilterDispersion);
        
        /// <summary>ActiveDriftTubeSettingChanged</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ActiveDriftTubeSettingChanged([In] [MarshalAs(UnmanagedType.Interface)] EnergyFilterDriftTubeSetting2 pIEnergyFilterDriftTubeSetting);
        
        /// <summary>SupportedDispersionsChanged</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SupportedDispersionsChanged([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterDispersionCollection2 pIEnergyFilterDispersionCollection);
        
        /// <summary>IlluminateDetectorUniformlyChanged</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void IlluminateDetectorUniformlyChanged([In] bool IlluminateDetectorUniformlyChanged);
        
        /// <summary>SupportsIlluminateDetectorUniformlyChanged</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SupportsIlluminateDetectorUniformlyChanged([In] bool SupportsIlluminateDetectorUniformly);
        
        /// <summary>PrismEnergyShiftChanged</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PrismEnergyShiftChanged([In] double Value);
        
        /// <summary>HighTensionEnergyShiftChanged</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void HighTensionEnergyShiftChanged([In] double Value);
        
        /// <summary>SupportedMagnificationsChanged</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SupportedMagnificationsChanged([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterMagnificationCollection2 pICollection);
        
        /// <summary>MagnificationChanged</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MagnificationChanged([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterMagnification2 pIMagnification);
        
        /// <summary>HighTensionEnergyShiftIsAvailableChanged</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void HighTensionEnergyShiftIsAvailableChanged([In] bool IsAvailable);
        
        /// <summary>HighTensionEnergyShiftSettled</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void HighTensionEnergyShiftSettled([In] double energyShift);
        
        /// <summary>SupportedModesChanged</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SupportedModesChanged([In] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)] EnergyFilterMode[] energyFilterModeCollection);
    }
    
    /// <summary>
    /// The delegates below repeat the shapes of the IEnergyFilterEvents2 delegates. They are
    /// separate types, so a handler instance of one cannot be assigned directly to the other.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents3_IsAvailableChangedEventHandler([In] bool IsAvailable);
    
    /// <summary>
    /// The handler receives an EnergyFilterMode. ComAliasName names the library type and does not
    /// change marshaling.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents3_ModeChangedEventHandler([In] [ComAliasName("IOM.EnergyFilterMode")] EnergyFilterMode EnergyFilterMode);
    
    /// <summary>
    /// The aperture arrives as an IEnergyFilterAperture2 interface wrapper, the same type the
    /// IEnergyFilterEvents2 version receives.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents3_ApertureChangedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterAperture2 pIEnergyFilterAperture);
    
    /// <summary>
    /// Receives the vtable-only dispersion view; its three getters are read-only.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents3_DispersionChangedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterDispersion2 pIEnergyFilterDispersion);
    
    /// <summary>
    /// Carries the newly active drift tube setting as an EnergyFilterDriftTubeSetting2 wrapper.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents3_ActiveDriftTubeSettingChangedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] EnergyFilterDriftTubeSetting2 pIEnergyFilterDriftTubeSetting);
    
    /// <summary>
    /// A handler can enumerate this collection argument with foreach or index it up to Count.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents3_SupportedDispersionsChangedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterDispersionCollection2 pIEnergyFilterDispersionCollection);
    
    /// <summary>
    /// The single bool holds the uniform illumination setting, whatever the parameter's name
    /// suggests.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents3_IlluminateDetectorUniformlyChangedEventHandler([In] bool IlluminateDetectorUniformlyChanged);
    
    /// <summary>
    /// This bool says whether the uniform illumination option is supported, as distinct from its
    /// current setting.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents3_SupportsIlluminateDetectorUniformlyChangedEventHandler([In] bool SupportsIlluminateDetectorUniformly);
    
    /// <summary>
    /// Prism shift value as a double.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents3_PrismEnergyShiftChangedEventHandler([In] double Value);
    
    /// <summary>
    /// High-tension shift value as a double. It matches the previous delegate's signature but is a
    /// distinct type.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents3_HighTensionEnergyShiftChangedEventHandler([In] double Value);
    
    /// <summary>
    /// The magnification list arrives wrapped as IEnergyFilterMagnificationCollection2.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents3_SupportedMagnificationsChangedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterMagnificationCollection2 pICollection);
    
    /// <summary>
    /// One IEnergyFilterMagnification2 entry is passed as the current magnification.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents3_MagnificationChangedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterMagnification2 pIMagnification);
    
    /// <summary>
    /// A bool reports whether the high-tension shift is available.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents3_HighTensionEnergyShiftIsAvailableChangedEventHandler([In] bool IsAvailable);
    
    /// <summary>
    /// The settled shift value is passed in energyShift.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents3_HighTensionEnergyShiftSettledEventHandler([In] double energyShift);
    
    /// <summary>
    /// Matches the only callback that IEnergyFilterEvents2 lacks. The modes arrive as a SAFEARRAY
    /// of VT_I4 elements and are unpacked into an EnergyFilterMode array, so each 32-bit element is
    /// read as a mode value. The enum's numbers must therefore match the integers the sender
    /// writes.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents3_SupportedModesChangedEventHandler([In] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)] EnergyFilterMode[] energyFilterModeCollection);
}
