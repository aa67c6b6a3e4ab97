/*
 * Declares the fourth energy filter event interface and one delegate per event method. The COM
 * source calls a sink's methods by slot, so the method order here has to match the source's
 * outgoing interface. Each delegate repeats its method's parameter list and marshalling
 * attributes, so a sink can forward every argument unchanged to a handler. The delegates are
 * marked not visible to COM.
 */
namespace IOM {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The fourth energy filter event interface, the first source of EnergyFilter3Class. Its methods
    /// are those IEnergyFilterEvents4_SinkHelper implements, in that order: the Events3 methods with
    /// OpticsStateChanged after IsAvailableChanged. Its Guid does not show, so it is declared without
    /// ComImport.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnergyFilterEvents4 {
        
        /// <summary>IsAvailableChanged</summary>
        void IsAvailableChanged([In] bool IsAvailable);
        
        /// <summary>OpticsStateChanged</summary>
        void OpticsStateChanged([In] [ComAliasName("IOM.FilterOpticsState")] FilterOpticsState OpticsState);
        
        /// <summary>ModeChanged</summary>
        void ModeChanged([In] [ComAliasName("IOM.EnergyFilterMode")] EnergyFilterMode Mode);
        
        /// <summary>ApertureChanged</summary>
        void ApertureChanged([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterAperture2 Aperture);
        
        /// <summary>DispersionChanged</summary>
        void DispersionChanged([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterDispersion2 Dispersion);
        
        /// <summary>ActiveDriftTubeSettingChanged</summary>
        void ActiveDriftTubeSettingChanged([In] [MarshalAs(UnmanagedType.Interface)] EnergyFilterDriftTubeSetting2 ActiveDriftTubeSetting);
        
        /// <summary>SupportedDispersionsChanged</summary>
        void SupportedDispersionsChanged([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterDispersionCollection2 SupportedDispersions);
        
        /// <summary>IlluminateDetectorUniformlyChanged</summary>
        void IlluminateDetectorUniformlyChanged([In] bool Value);
        
        /// <summary>SupportsIlluminateDetectorUniformlyChanged</summary>
        void SupportsIlluminateDetectorUniformlyChanged([In] bool Value);
        
        /// <summary>PrismEnergyShiftChanged</summary>
        void PrismEnergyShiftChanged([In] double Value);
        
        /// <summary>HighTensionEnergyShiftChanged</summary>
        void HighTensionEnergyShiftChanged([In] double Value);
        
        /// <summary>SupportedMagnificationsChanged</summary>
        void SupportedMagnificationsChanged([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterMagnificationCollection2 SupportedMagnifications);
        
        /// <summary>MagnificationChanged</summary>
        void MagnificationChanged([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterMagnification2 Magnification);
        
        /// <summary>HighTensionEnergyShiftIsAvailableChanged</summary>
        void HighTensionEnergyShiftIsAvailableChanged([In] bool Value);
        
        /// <summary>HighTensionEnergyShiftSettled</summary>
        void HighTensionEnergyShiftSettled([In] double Value);
        
        /// <summary>SupportedModesChanged</summary>
        void SupportedModesChanged([In] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)] EnergyFilterMode[] SupportedModes);
    }
    
    /// <summary>
    /// The bool carries no MarshalAs here or on the sink method, so the value the source sends is
    /// read as a COM VARIANT_BOOL before it reaches the handler.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents4_IsAvailableChangedEventHandler([In] bool IsAvailable);
    
    /// <summary>
    /// FilterOpticsState has no named members, so a handler can compare the value it gets only by
    /// its number.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents4_OpticsStateChangedEventHandler([In] [ComAliasName("IOM.FilterOpticsState")] FilterOpticsState OpticsState);
    
    /// <summary>
    /// Mode arrives as its integer value: 0 is EnergyFilterMode_Imaging and 1 is
    /// EnergyFilterMode_Spectroscopy.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents4_ModeChangedEventHandler([In] [ComAliasName("IOM.EnergyFilterMode")] EnergyFilterMode Mode);
    
    /// <summary>
    /// Interface parameters reach the handler as runtime callable wrappers over the source's
    /// objects.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents4_ApertureChangedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterAperture2 Aperture);
    
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents4_DispersionChangedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterDispersion2 Dispersion);
    
    /// <summary>
    /// The setting comes typed as the EnergyFilterDriftTubeSetting2 class interface, which declares
    /// no members of its own.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents4_ActiveDriftTubeSettingChangedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] EnergyFilterDriftTubeSetting2 ActiveDriftTubeSetting);
    
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents4_SupportedDispersionsChangedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterDispersionCollection2 SupportedDispersions);
    
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents4_IlluminateDetectorUniformlyChangedEventHandler([In] bool Value);
    
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents4_SupportsIlluminateDetectorUniformlyChangedEventHandler([In] bool Value);
    
    /// <summary>
    /// The prism, high-tension and settled handlers all take one double named Value, so the
    /// parameter list alone does not tell them apart; only the delegate type does.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents4_PrismEnergyShiftChangedEventHandler([In] double Value);
    
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents4_HighTensionEnergyShiftChangedEventHandler([In] double Value);
    
    /// <summary>
    /// The collection is passed whole, as one interface pointer, not item by item.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents4_SupportedMagnificationsChangedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterMagnificationCollection2 SupportedMagnifications);
    
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents4_MagnificationChangedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterMagnification2 Magnification);
    
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents4_HighTensionEnergyShiftIsAvailableChangedEventHandler([In] bool Value);
    
    /// <summary>
    /// Has the same signature as the HighTensionEnergyShiftChanged handler, so one method can serve
    /// as either; which event fired is known only from where the method was attached.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents4_HighTensionEnergyShiftSettledEventHandler([In] double Value);
    
    /// <summary>
    /// The array comes from a SAFEARRAY of VT_I4, with each element mapped by number onto
    /// EnergyFilterMode; a number other than 0 or 1 still lands in the array as an unnamed value.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents4_SupportedModesChangedEventHandler([In] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)] EnergyFilterMode[] SupportedModes);
}
